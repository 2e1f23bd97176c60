/*
 * Loads help entries for check types from a text file in streaming assets and keeps them in a
 * dictionary keyed by check type. It also defines the plain models those entries and the help
 * panel use. LoadText is the entry point: when the dictionary already holds data it calls back at
 * once, and otherwise it starts the LoadCheckHelp coroutine, which reads the file, parses it,
 * fills the dictionary and then calls the stored callback. GetItemModel only finds entries after
 * that callback has run; before it, every lookup misses. CheckHelpModel separately carries the
 * arguments and callback of one help request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.Networking;

namespace JalsaTia.Scripts
{
    public class CheckHelpManager : SQSingleton<CheckHelpManager>
    {
        /// <summary>
        /// Filled by LoadCheckHelp; LoadText treats a non-empty dictionary as already loaded.
        /// </summary>
        private XDictionary<int, CheckHelpItemModel> mCheckHelpDict = new XDictionary<int, CheckHelpItemModel>();


        /// <summary>
        /// Only the callback from the latest LoadText call is kept, and LoadCheckHelp invokes
        /// whatever is stored here when parsing ends.
        /// </summary>
        private Action mCallback;

        /// <summary>
        /// Key under which LoadText starts the coroutine and under which LoadCheckHelp stops it, so
        /// both must use this same value.
        /// </summary>
        private const string CACHE_LOAD_INSTRUCTIONS = "CACHE_LOAD_CHECK_HELP";

        public void LoadText(Action callback)
        {
            mCallback = callback;

            if (mCheckHelpDict != null && mCheckHelpDict.Count > 0)
            {
                mCallback?.Invoke();
            }
            else
            {
                VSingleton<GameControl>.Instance.UIStartCoroutine(CACHE_LOAD_INSTRUCTIONS, LoadCheckHelp());
            }
        }

        public CheckHelpItemModel GetItemModel(int checkType)
        {
            // Returns null, after logging, when the type was not in the file or loading has not
            // finished yet.
            if (mCheckHelpDict.TryGetValue(checkType, out var result))
            {
                return result;
            }

            Logger.LogError($"CheckHelpManager GetItemModel checkType:{checkType} no data"); 

            return null;
        }




        private IEnumerator LoadCheckHelp()
        {
            string configText = "";
            
            string versionConfigPath = string.Empty;
            versionConfigPath = "file:///" + Application.streamingAssetsPath + "/CheckHelp.txt";
                
            Debug.Log("streamingAssetsPath:" + Application.streamingAssetsPath);
            Debug.Log("versionConfigPath:" + versionConfigPath);

            UnityWebRequest requestDefault = UnityWebRequest.Get(versionConfigPath);

            // Waits until the whole file has been read before going on.
            yield return requestDefault.SendWebRequest();
            
            // Stops the coroutine registered under the key once the request has finished, whether
            // or not it succeeded.
            VSingleton<GameControl>.Instance.UIStopCoroutine(CACHE_LOAD_INSTRUCTIONS);
            
            // On any read failure the callback is never invoked; instead a tip is shown whose only
            // button quits the app.
            if (!string.IsNullOrWhiteSpace(requestDefault.error) || requestDefault.isNetworkError || requestDefault.isHttpError)
            {
                Debug.Log(requestDefault.error + "...ERROR");


                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN",
                                TipPanelParam.Get().Init("错误",
                                    "本地数据错误，请确保安装文件完整性", "退出",
                                    () => { VSingleton<GameControl>.Instance.AppQuit(); }));
                                
                yield break;
            }
            else
            {
                configText = requestDefault.downloadHandler.text;
                // A parse error stops at the failing piece: items added before it stay in the
                // dictionary, the text is logged, and the callback still runs.
                try
                {
                    // The file holds JSON objects back to back, each ending by closing its last
                    // child, the ChildList array and the item itself. Splitting on that sequence
                    // removes it, so it is appended again before parsing. Blank pieces, such as
                    // whitespace after the last item, are skipped.
                    var strs = configText.Split("}]}");
                    foreach (var str in strs)
                    {
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            var s = str + "}]}";
                            Logger.Log(s);
                            var temp =  JsonUtility.FromJson<CheckHelpItemModel>(s);
                            mCheckHelpDict.Add(temp.CheckType, temp);
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Log("Exception configText:" + configText);
                    Logger.LogError(e);
                }
                mCallback?.Invoke();
            }
        }
    }

    /// <summary>
    /// 数据列表
    /// </summary>
    public class CheckHelpItemModel  
    {
        /// <summary>
        /// 检查类型
        /// </summary>
        public int CheckType;

        /// <summary>
        /// 大标题
        /// </summary>
        public string Title;

        /// <summary>
        /// 小标题文本列表
        /// </summary>
        public List<CheckHelpChildModel> ChildList;
    }

    /// <summary>
    /// 小标题文本列表
    /// </summary>
    [Serializable]
    public class CheckHelpChildModel
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int ID;

        /// <summary>
        /// 文本
        /// </summary>
        public string Content;

        /// <summary>
        /// 图片
        /// </summary>
        public string Picture;
    }



    public class CheckHelpModel
    {
        /// <summary>
        /// 类型
        /// </summary>
        public IxriTro.Check.NextCheckArgSuc CheckArg { get; private set; }
    
        /// <summary>
        /// 案件
        /// </summary>
        public Action Callback;

        /// <summary>
        /// 是否弹出
        /// </summary>
        public bool IsStart;

        /// <summary>
        /// 是否距离40cm
        /// </summary>
        public bool IsDistance_40;

        /// <summary>
        /// 用于检查相关状态
        /// </summary>
        public int State;

        /// <summary>
        /// isDistance_40 defaults to true and state to 0 when they are omitted.
        /// </summary>
        public CheckHelpModel(IxriTro.Check.NextCheckArgSuc arg,Action callback, bool isStart,bool isDistance_40 = true,int state = 0)
        {
            CheckArg = arg;
            Callback = callback;
            IsStart = isStart;
            IsDistance_40 = isDistance_40;
            State = state;
        }
    }
}
