namespace Zenvavan.Common.Shop
{
    /// <summary>
    /// Values are implicit from 0, so inserting a member shifts every later category's number.
    /// </summary>
    public enum MENU_CATEGORY
    {
        CATEGORY_RANDOM_CHEST = 0,              //랜덤상자
        CATEGORY_AVATAR,
        CATEGORY_PREMIUM,                       //프리미엄
        /// <summary>
        /// The same note sits on both common and package, yet they are separate categories with
        /// values 3 and 4.
        /// </summary>
        CATEGORY_COMMON,                        //보급형 무기 패키지 
        CATEGORY_PACKAGE,                       //보급형 무기 패키지 
        CATEGORY_WEAPON,                        //무기
        CATEGORY_HELM,                          //투구
        CATEGORY_TOP,                           //상의
        CATEGORY_GLOVES,                        //장갑
        CATEGORY_BOTTOM,                        //하의
        CATEGORY_SHOES,                         //신발
        CATEGORY_RING,                          //반지
        CATEGORY_EARRING,                       //귀걸이
        CATEGORY_NECKLACE,                      //목걸이
        CATEGORY_GEM,                           //보석
        CATEGORY_POTION,                        //포션
        CATEGORY_REVIVAL,                       //부활 주문서
        CATEGORY_STAMINA,                       //스테미너
        CATEGORY_GOLD,                          //골드
        CATEGORY_DIA,                           //다이아
        CATEGORY_MATERIAL,                      //제작 재료
    }

    /// <summary>
    /// Gold and dia are the exchange currencies; cash is the charged one. Values run 0 to 2.
    /// </summary>
    public enum MONEY_TYPE
    {
        MONEY_TYPE_GOLD = 0,                    //환전용 
        MONEY_TYPE_DIA,                         //환전용
        MONEY_TYPE_CASH                         //충전
    }

    
    /// <summary>
    /// Starts at 1, so 0 is not a valid expire type.
    /// </summary>
    public enum EXPIRE_TYPE
    {
        EXPIRE_TYPE_PREMIUM = 1,            
        EXPIRE_TYPE_POTION = 2,            
        EXPIRE_TYPE_BOOST = 3,
    }
}
