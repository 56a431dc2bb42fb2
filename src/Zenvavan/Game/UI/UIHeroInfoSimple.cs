/*
 * Fills a compact hero card from a Data record: nickname, level as "LV.n", job icon and job name,
 * attack and defence. The job's sprite and text id come from UIWorld.getJobInfo. Each label is
 * optional and skipped when unassigned. setting is virtual, so a subclass can extend it with more
 * of the record.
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
    
    public class UIHeroInfoSimple : MonoBehaviour
    {
        public class Data
        {
            public string                                   m_nickname;
            public int                                      m_level;
            public CHARACTER_TYPE                           m_job;
            public int                                      m_attack;
            public int                                      m_defence;
        }
        
        [SerializeField]
        private TextProcessor           m_labelNickName;

        [SerializeField]
        private TextProcessor           m_labelLevel;

        [SerializeField]
        private UISprite                m_iconJob;

        [SerializeField]
        private TextProcessor           m_labelJob;

        [SerializeField]
        private TextProcessor           m_labelAttack;

        [SerializeField]
        private TextProcessor           m_labelDefence;
        

        #region function

        /// <summary>
        /// i_data must not be null, because its fields are read without a check.
        /// </summary>
        public virtual void setting(Data i_data)
        {
            if (null != m_labelNickName)
                m_labelNickName.pText = i_data.m_nickname;

            if (null != m_labelLevel)
                m_labelLevel.pText = string.Format("LV.{0}", i_data.m_level);

            // When no job info exists for the job, the icon and job label keep their previous
            // content.
            UIWorld.JobInfo jobInfo = BaseMonoSingleton<UIWorld>.instance.getJobInfo(i_data.m_job);
            if (jobInfo != null)
            {
                if (null != m_iconJob)
                    m_iconJob.spriteName        =   jobInfo.pSpriteName;

                if (null != m_labelJob)
                    m_labelJob.pTableID         =   jobInfo.pCodeText;
            }
            
            if (null != m_labelAttack)
                m_labelAttack.pText = string.Format("{0}", i_data.m_attack);
            
            if (null != m_labelDefence)
                m_labelDefence.pText = string.Format("{0}", i_data.m_defence);
        }
        #endregion
    }
}
