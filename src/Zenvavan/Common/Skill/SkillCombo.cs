/*
 * Four combo slot indices, 0 to 3. eSkillComboSlotMax is 4, the slot count.
 */
namespace Zenvavan.Common.Skill
{
    public enum SkillCombo
    {
        eSkillComboSlot_1 = 0,
        eSkillComboSlot_2,
        eSkillComboSlot_3,
        eSkillComboSlot_4,
        eSkillComboSlotMax
    }
}
