/*
 * Fills three job name and description label pairs with localized text for the selected hero's job
 * line, taken as the job type divided by 10.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game
{
	class UIChangeJobState : MonoBehaviour
	{
		/// <summary>
		/// Indexes into both label arrays, so each array needs at least three entries.
		/// </summary>
		enum JOB_INFO_KIND
		{
			JOB_INFO_1 = 0,
			JOB_INFO_2 = 1,
			JOB_INFO_3 = 2,

		}

		[SerializeField]
		UILabel[] m_cJobNameText;

		[SerializeField]
		UILabel[] m_cJobInfoText;
		

		// Use this for initialization
		void Start ()
		{
			// Reads the hero only at Start, so a job change after the panel starts does not
			// refresh it.
			int nJobType = NetworkManager.instance.pSelectedHeroInfo.pType;
			// Integer division keeps the tens digit: type 12 gives 1 and type 25 gives 2, and any
			// other result leaves all labels as they were.
			int nBeforJobType = nJobType / 10;

			if(nBeforJobType == 1)//검사일경우
			{
				m_cJobNameText[(int)JOB_INFO_KIND.JOB_INFO_1].text = Localizer.instance.getString(512000054);
				m_cJobInfoText[(int)JOB_INFO_KIND.JOB_INFO_1].text = Localizer.instance.getString(512000055);

				m_cJobNameText[(int)JOB_INFO_KIND.JOB_INFO_2].text = Localizer.instance.getString(512000056);
				m_cJobInfoText[(int)JOB_INFO_KIND.JOB_INFO_2].text = Localizer.instance.getString(512000057);

				m_cJobNameText[(int)JOB_INFO_KIND.JOB_INFO_3].text = Localizer.instance.getString(512000058);
				m_cJobInfoText[(int)JOB_INFO_KIND.JOB_INFO_3].text = Localizer.instance.getString(512000059);
			}
			else if(nBeforJobType == 2)//궁수일경우
			{
				m_cJobNameText[(int)JOB_INFO_KIND.JOB_INFO_1].text = Localizer.instance.getString(512000060);
				m_cJobInfoText[(int)JOB_INFO_KIND.JOB_INFO_1].text = Localizer.instance.getString(512000061);

				m_cJobNameText[(int)JOB_INFO_KIND.JOB_INFO_2].text = Localizer.instance.getString(512000062);
				m_cJobInfoText[(int)JOB_INFO_KIND.JOB_INFO_2].text = Localizer.instance.getString(512000063);

				m_cJobNameText[(int)JOB_INFO_KIND.JOB_INFO_3].text = Localizer.instance.getString(512000064);
				m_cJobInfoText[(int)JOB_INFO_KIND.JOB_INFO_3].text = Localizer.instance.getString(512000065);
			}

		}
	}

}
