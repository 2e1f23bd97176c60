/*
 * Logs each recognition result and plays the matching success or failure sound, and logs lens
 * rotations; subclasses override these virtual steps.
 */
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class AdjustCheckBaseView : TypeBaseView
    {
        public virtual void RecognizeCorrect()
        {
            Logger.Log("RecognizeCorrect");

            VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
        }

        public virtual void RecognizeError()
        {
            Logger.Log("RecognizeError");

            VSingleton<AudioManager>.Instance.PlayRecognizeFail();
        }

        public virtual void LensRotation()
        {
            Logger.Log("LensRotation");
        }
    }
}
