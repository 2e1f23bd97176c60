using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Plays the check and device voice prompts (answer right or wrong, low battery, shutting
    /// down) on its own AudioSource, one at a time; clips load from Resources/Audio.
    /// </summary>
    public class AudioManager : VSingleton<AudioManager>
    {
        private AudioSource mSource;

        /// <summary>
        /// Stops the clip playing, if any, and plays clip.
        /// </summary>
        public void PlayAudio(AudioClip clip)
        {
            if (mSource == null)
            {
                mSource = gameObject.AddComponent<AudioSource>();
            }
            mSource.Stop();
            mSource.clip = clip;
            mSource.Play();
        }

        private void Play(string clipName)
        {
            PlayAudio(Resources.Load<AudioClip>("Audio/" + clipName));
        }

        public void PlayRecognizeSucc()
        {
            Play("RecognizeSucc");
        }

        public void PlayRecognizeFail()
        {
            Play("RecognizeFail");
        }

        public void LowElectic()
        {
            Play("LowElectic");
        }

        public void WillShutdown()
        {
            Play("WillShutdown");
        }

        public void StopAudio()
        {
            if (mSource != null)
            {
                mSource.Stop();
            }
        }
    }
}
