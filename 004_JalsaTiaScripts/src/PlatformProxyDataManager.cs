/*
 * Data helper whose Init does nothing. It forwards a voice word to the panel notifier as an
 * UPDATE_VOICE_WORD command.
 */
namespace JalsaTia.Scripts
{
    public class PlatformProxyDataManager
    {
        public void Init()
        {
        }

        
        
        public void AnalyseVoiceWord(string word)
        {
            PanelEventsCenter.sNotifier.DispatchCmd("UPDATE_VOICE_WORD", word);
            
            return;
            
        }
    }
}
