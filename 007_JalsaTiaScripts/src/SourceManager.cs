using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Plays the UI sounds (button click, glasses connected, connect failed, disconnected) on its
    /// own AudioSource; clips load from Resources/Audio.
    /// </summary>
    public class SourceManager : VSingleton<SourceManager>
    {
        private AudioSource mSource;

        private void Play(string clipName)
        {
            if (mSource == null)
            {
                mSource = gameObject.AddComponent<AudioSource>();
            }
            mSource.clip = Resources.Load<AudioClip>("Audio/" + clipName);
            mSource.Play();
        }

        public void PlayButtonAudio()
        {
            Play("Button");
        }

        public void PlayConnectSuceed()
        {
            Play("ConnectSuceed");
        }

        public void PlayConnectedFail()
        {
            Play("ConnectedFail");
        }

        public void PlayDisconnected()
        {
            Play("Disconnected");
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
