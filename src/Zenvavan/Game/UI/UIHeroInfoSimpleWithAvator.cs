/*
 * Hero card that adds a character preview. Besides the base labels, it passes the record's job and
 * appearance ids to a CharacterCostumizer and runs it. It accepts the base Data type, so a caller
 * passing a plain UIHeroInfoSimple.Data gets only the labels.
 */
namespace Zenvavan.Game.UI
{
    using Common;
    using External;
    using Core;
    using Framework;
    using Framework.ThirdParty;
    using Framework.Network;
    using Nettention.Proud;
    using UnityEngine;
    
    public class UIHeroInfoSimpleWithAvator : UIHeroInfoSimple
    {
        /// <summary>
        /// Hides the base Data name and adds m_body, m_face, m_hair, m_hairClr and m_weaponShape
        /// ids.
        /// </summary>
        public new class Data : UIHeroInfoSimple.Data
        {
            public int                                      m_body;
            public int                                      m_face;
            public int                                      m_hair;
            public int                                      m_hairClr;
            public int                                      m_weaponShape;
        }
        
        [SerializeField]
        private CharacterCostumizer                 m_costumizer;
        
        #region function
        public override void setting(UIHeroInfoSimple.Data i_data)
        {
            base.setting(i_data);
            
            // The as-cast yields null for a plain base record, which skips the avatar step instead
            // of failing.
            UIHeroInfoSimpleWithAvator.Data avatorData = i_data as UIHeroInfoSimpleWithAvator.Data;
            if (null != m_costumizer && avatorData != null)
            {
                m_costumizer.pJob = avatorData.m_job;
                m_costumizer.pBodyID = avatorData.m_body;
                m_costumizer.pFaceID = avatorData.m_face;
                m_costumizer.pHairID = avatorData.m_hair;
                m_costumizer.pHairClrID = avatorData.m_hairClr;
                m_costumizer.pWeapon = avatorData.m_weaponShape ;
                // Runs after every id is assigned, so the preview is built from the complete set.
                m_costumizer.Excute();
            }
        }
        #endregion
    }
}
