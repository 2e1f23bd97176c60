/*
 * Declares the instruction panel's window id, and its constructor sets a fixed panel type, level 3
 * and the prefab path; the class has no other behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class InstructionView : BasePanelAdapter
    {
        //设置窗口Id
        public static new string PanelName { get { return "PANEL_INSTRUCTION_VIEW"; } }
        public InstructionView()
        {
            base.panelType = EPanelType.Fixed;
            base.panelLevel = 3;
            base.SetPanelPrefabPath("UI/PersonalCenter/Instruction/InstructionPanel");
        }
    }

}
