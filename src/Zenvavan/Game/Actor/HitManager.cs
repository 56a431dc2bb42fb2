/*
 * Builds one template HitCheck for each code in the hit table when the singleton is constructed,
 * copying each column into the matching field. Every lookup hands out a fresh clone of a template.
 * Cloning lets CheckDamage store per-use state such as the root actor, position and faction
 * without disturbing the template or other hits made from it.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.External;

namespace Zenvavan.Game.Actor
{
    public class HitManager : Zenvavan.Core.BaseSingleton<HitManager>
    {
        Dictionary<int, HitCheck> m_dicHitCheck = new Dictionary<int, HitCheck>();

        public HitManager()
        {
            int[] nHitTable = CTableManager.instance.GetHitTable();

            foreach (int nCode in nHitTable)
            {
                CHitTableRow pRow = CTableManager.instance.GetHitTableRow(nCode);

                HitCheck hitRow = new HitCheck();

                hitRow.m_Angle = pRow.getAngle();
                hitRow.m_BreakArmor = pRow.getBreakArmor();
                hitRow.m_BuffID = pRow.getBuff();
                hitRow.m_CamShakeMax = pRow.getCamShake();
                hitRow.m_CamShakeTime = pRow.getCamShakeTime();
                hitRow.m_CamZoom = pRow.getCamZoom();
                hitRow.m_CamZoomInTime = pRow.getCamZoomInTime();
                hitRow.m_CamZoomOutTime = pRow.getCamZoomOutTime();
                hitRow.m_CamZoomTime = pRow.getCamZoomTime();
                // The table's damage factor. OnDamage multiplies it by 40 to get the integer
                // damage.
                hitRow.m_Damage = pRow.getDamageFactor();
                hitRow.m_HitSoundPrefix = pRow.getHitSoundPreFix();
                hitRow.m_LookAtTarget = pRow.getLookAtTarget();
                hitRow.m_Radius = pRow.getRadius();
                hitRow.m_SizeX = pRow.getSizeX();
                hitRow.m_SizeY = pRow.getSizeY();
                hitRow.m_SizeZ = pRow.getSizeZ();
                hitRow.m_Stuck = pRow.getStuck();
                hitRow.m_ToAction = pRow.getToAction();
                // The column is cast without a range check. A value outside E_TYPE reaches no case
                // in CheckDamage, so that hit does nothing.
                hitRow.m_Type = (HitCheck.E_TYPE)pRow.getCheckType();
                hitRow.m_HItID = nCode;
                hitRow.m_fAliveTime = pRow.getAliveTime();
                hitRow.m_fMoveDistance = pRow.getMoveDistance();
                hitRow.m_fAliveHitCount = pRow.getAliveHItCount();
                hitRow.m_strEffectID = pRow.getEffectID();
                hitRow.m_strMaxEffectID = pRow.getMaxEffectID();
                hitRow.m_EnableTargetMultiHit = pRow.getTargetMultiHit();
                hitRow.m_strLastEffectID = pRow.getLastEffectID();
                hitRow.m_FireAngle = pRow.getFireAngle();
                hitRow.m_FireStratDistance = pRow.getStartDistance();
                hitRow.m_FireCheckCycleSec = pRow.getCheckCycle();
                hitRow.m_ExplosionRadius = pRow.getExplosionRadius();
                hitRow.m_Pull = pRow.getPull();
                hitRow.m_PullTime = pRow.getPullTime();
                hitRow.m_PullVelocity = pRow.getPullVelocity();
                hitRow.m_NextHItID = pRow.getNextHit();

                hitRow.m_FinishWithAction = pRow.getFinishWithAction();

                hitRow.m_NextCreateHit = pRow.getNextCreateHit();
                hitRow.m_NextCreateTime = pRow.getNextCreateTime();
                hitRow.m_ToActionChance = pRow.getToActionChance();

                // Add throws on a repeated code, so hit codes must be unique in the table.
                m_dicHitCheck.Add(nCode, hitRow);
            }
        }

        public HitCheck GetHitCheck(int i_nCode)
        {
            // Unknown codes give null. OnDamage checks for null before running a missing next hit.
            if (!m_dicHitCheck.ContainsKey(i_nCode))
            {
                return null;
            }
            // A new HitCheck is made on each call, so value fields set on it later do not reach
            // the stored template.
            return m_dicHitCheck[i_nCode].Clone();
        }
    }
}
