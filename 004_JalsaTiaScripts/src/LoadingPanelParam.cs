/*
 * Pooled settings for the loading panel: callers take an instance with Get, fill it through Init
 * and pass it to the panel, which reads Content, NeedBg as background alpha and Time as an
 * auto-finish delay. Put resets the instance before returning it to the pool.
 */
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class LoadingPanelParam
    {
        //参数预先集合
        private static readonly SQThreadSafePool<LoadingPanelParam> Pool = new SQThreadSafePool<LoadingPanelParam>(5, 5);

        public static LoadingPanelParam Get()
        {
            return Pool.Get();
        }

        public static void Put(LoadingPanelParam v)
        {
            if (v == null) return;
            // Dispose clears the text and zeroes Time, so a reused instance starts blank.
            Pool.Put(v.Dispose());
        }

        public string Content { get; private set; }

        public float NeedBg { get; private set; }
        
        public float Time { get; private set; }

        public LoadingPanelParam()
        {
        }
    

        public LoadingPanelParam Init(string content, float needBg = 0.6f, float time = float.MaxValue)
        {
            Content = content;
            NeedBg = needBg;
            Time = time;
            return this;
        }
    
        public LoadingPanelParam Init(string content)
        {
            Content = content;
            NeedBg = 0.6f;
            Time = float.MaxValue;
            return this;
        }

        private LoadingPanelParam Dispose()
        {
            return Init(string.Empty, 0.6f, 0);
        }
    }
}
