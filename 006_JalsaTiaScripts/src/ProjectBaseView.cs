/*
 * A base panel adapter whose constructor sets the panel type to Popup and the level to 3;
 * OnCorrect and OnCancel have empty bodies.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using IxriTro.Record;

namespace JalsaTia.Scripts
{
    public class ProjectBaseView : BasePanelAdapter
    {
        public ProjectBaseView() : base()
        {
            panelType = EPanelType.Popup;
            panelLevel = 3;
        }

        public void OnCorrect()
        {

        }

        public void OnCancel()
        {
           
        }
    }

}
