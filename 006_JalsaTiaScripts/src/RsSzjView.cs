/*
 * Edits per-game training times for an RsSZJTrainInfo through sixteen minute dropdowns grouped
 * under four collapsible sections. The constructor loads the prefab once, parents the instance,
 * runs Init and InitEvent, stores the info and shows it. RefreshView turns each MszjList entry's
 * Traintime into a whole-minute dropdown index chosen by Gameid. GetViewData rebuilds MszjList
 * from the non-zero dropdowns, converting minutes back to Traintime. The id-to-dropdown mapping is
 * written out in the switch, the gameId array and the lgames list, and all three must agree entry
 * for entry.
 */
namespace JalsaTia.Scripts
{
    using System.Collections.Generic;
    using IxriTro.Record;
    using TMPro;
    using UnityEngine;
    using UnityEngine.UI;

    public class RsSzjView : IPanel
        {
            /// <summary>
            /// Shared prefab; the first constructor call loads it from Resources and later
            /// instances reuse it.
            /// </summary>
            static GameObject copyGo;
            public GameObject Parent { get; private set; }
            public GameObject Root { get; private set; }

            public RsSZJTrainInfo mRsSZJTrainInfo
            {
                get; private set;
            }

            /// <summary>
            /// Replaces the bound info and refreshes at once; null puts every dropdown at 0
            /// minutes.
            /// </summary>
            public void SetRsSZJTrainInfo(RsSZJTrainInfo rsSZJTrainInfo)
            {
                mRsSZJTrainInfo = rsSZJTrainInfo;
                RefreshView();
            }
            public RsSzjView(GameObject parent, RsSZJTrainInfo rsSZJTrainInfo)
            {
                Parent = parent;
                if (copyGo == null)
                {
                    copyGo = Resources.Load<GameObject>("UI/UserManager/TherapeuticSchedule/Rs/TrainSZJ");
                }
                Root = GameObject.Instantiate(copyGo);
                GameObjectTool.SetParentAndReset(Root, Parent);
                // Puts Root at index childCount - 2, so exactly one child of parent stays after
                // it.
                Root.transform.SetSiblingIndex(parent.transform.childCount - 2);
                Init();
                InitEvent();
                // Set after Init so the dropdowns and their options exist before OnShow writes the
                // info into them.
                mRsSZJTrainInfo = rsSZJTrainInfo;
                OnShow();
            }

            /// <summary>
            /// Each button toggles the group object of the same prefix, and each group holds the
            /// dropdowns of one section.
            /// </summary>
            private Button sjfbBt;
            private Button sjjjBt;
            private Button sjydBt;
            private Button sjxxBt;

            private GameObject sjfbGo;
            private GameObject sjjjGo;
            private GameObject sjydGo;
            private GameObject sjxxGo;

            /// <summary>
            /// Grouped as in the paths used by Init: six dropdowns under sjfbGo, three under
            /// sjjjGo, four under sjydGo and three under sjxxGo.
            /// </summary>
            private TMP_Dropdown dirTimeDp;
            private TMP_Dropdown xzTimeDp;
            private TMP_Dropdown jxTimeDp;
            private TMP_Dropdown scTimeDp;
            private TMP_Dropdown sjTimeDp;
            private TMP_Dropdown szTimeDp;

            private TMP_Dropdown zzlTimeDp;
            private TMP_Dropdown txTimeDp;
            private TMP_Dropdown szzmTimeDp;

            private TMP_Dropdown zsTimeDp;
            private TMP_Dropdown ssTimeDp;
            private TMP_Dropdown zuishuiTimeDp;
            private TMP_Dropdown zs2TimeDp;

            private TMP_Dropdown kjTimeDp;
            private TMP_Dropdown sjmxTimeDp;
            private TMP_Dropdown yzTimeDp;
            public void Init()
            {
                sjfbBt = GameObjectTool.GetChildUIScript<Button>(Root, "Viewport/Content/sjfbBt");
                sjjjBt = GameObjectTool.GetChildUIScript<Button>(Root, "Viewport/Content/sjjjBt");
                sjydBt = GameObjectTool.GetChildUIScript<Button>(Root, "Viewport/Content/sjydBt");
                sjxxBt = GameObjectTool.GetChildUIScript<Button>(Root, "Viewport/Content/sjxxBt");

                sjfbGo = GameObjectTool.FindChildObj(Root, "Viewport/Content/sjfbGo");
                sjjjGo = GameObjectTool.FindChildObj(Root, "Viewport/Content/sjjjGo");
                sjydGo = GameObjectTool.FindChildObj(Root, "Viewport/Content/sjydGo");
                sjxxGo = GameObjectTool.FindChildObj(Root, "Viewport/Content/sjxxGo");

                dirTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjfbGo/dirTimeDp");
                xzTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjfbGo/xzTimeDp");
                jxTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjfbGo/jxTimeDp");
                scTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjfbGo/scTimeDp");
                sjTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjfbGo/sjTimeDp");
                szTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjfbGo/szTimeDp");

                zzlTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjjjGo/zzlTimeDp");
                txTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjjjGo/txTimeDp");
                szzmTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjjjGo/szzmTimeDp");

                zsTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjydGo/zsTimeDp");
                ssTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjydGo/ssTimeDp");
                zuishuiTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjydGo/zuishuiTimeDp");
                zs2TimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjydGo/zs2TimeDp");

                kjTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjxxGo/kjTimeDp");
                sjmxTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjxxGo/sjmxTimeDp");
                yzTimeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Viewport/Content/sjxxGo/yzTimeDp");

                // Builds 61 options for 0 through 60 minutes, so an option's index equals its
                // minute count; RefreshView caps values at 60 to stay within this list.
                var timeOption = new List<TMP_Dropdown.OptionData>();
                for (int i = 0; i <= 60; i++)
                {
                    timeOption.Add(new TMP_Dropdown.OptionData(i.ToString() + "分钟"));
                }

                // All sixteen dropdowns share this one option list.
                yzTimeDp.options = kjTimeDp.options = sjmxTimeDp.options =
                    zs2TimeDp.options = zuishuiTimeDp.options = zsTimeDp.options = ssTimeDp.options =
                        szzmTimeDp.options = txTimeDp.options = zzlTimeDp.options =
                    szTimeDp.options = sjTimeDp.options = scTimeDp.options =
                    jxTimeDp.options = xzTimeDp.options = dirTimeDp.options = timeOption;

                // Every section starts collapsed until its button is clicked.
                sjfbGo.SetActive(false);
                sjjjGo.SetActive(false);
                sjydGo.SetActive(false);
                sjxxGo.SetActive(false);
        }

            public void InitEvent()
            {
                sjfbBt.onClick.AddListener(OnSjfbBtClick);
                sjjjBt.onClick.AddListener(OnSjjjBtClick);
                sjydBt.onClick.AddListener(OnSjydBtClick);
                sjxxBt.onClick.AddListener(OnSjxxBtClick);
            }

            /// <summary>
            /// Each section toggles on its own, so any number of them can be open at once.
            /// </summary>
            private void OnSjfbBtClick()
            {
                sjfbGo.SetActive(!sjfbGo.activeSelf);
            }

            private void OnSjjjBtClick()
            {
                sjjjGo.SetActive(!sjjjGo.activeSelf);
            }

            private void OnSjydBtClick()
            {
                sjydGo.SetActive(!sjydGo.activeSelf);
            }

            private void OnSjxxBtClick()
            {
                sjxxGo.SetActive(!sjxxGo.activeSelf);
            }

            public void OnShow()
            {
                RefreshView();
            }

            private void RefreshView()
            {
                // Refreshing always activates Root, so calling SetRsSZJTrainInfo on a hidden view
                // shows it again.
                Root.SetActive(true);

                // A null info stops after the reset, giving the same all-zero state as an info
                // whose MszjList is empty.
                if (mRsSZJTrainInfo == null)
                {

                dirTimeDp.value = xzTimeDp.value = jxTimeDp.value = scTimeDp.value = sjTimeDp.value = szTimeDp.value = zzlTimeDp.value = txTimeDp.value =
                        szzmTimeDp.value = zsTimeDp.value = ssTimeDp.value = zuishuiTimeDp.value = zs2TimeDp.value = kjTimeDp.value = sjmxTimeDp.value =
                        yzTimeDp.value = 0;
                    return;
                }
                // Games not in the list are reset to 0 minutes; only listed games are then
                // written.
                dirTimeDp.value = xzTimeDp.value = jxTimeDp.value = scTimeDp.value = sjTimeDp.value = szTimeDp.value = zzlTimeDp.value = txTimeDp.value =
                        szzmTimeDp.value = zsTimeDp.value = ssTimeDp.value = zuishuiTimeDp.value = zs2TimeDp.value = kjTimeDp.value = sjmxTimeDp.value =
                        yzTimeDp.value = 0;
                // Entries with an unknown Gameid are ignored, and if an id appears twice the later
                // entry wins.
                foreach (var cs in mRsSZJTrainInfo.MszjList)
                {
                // Traintime becomes whole minutes, capped at the last option: 1800 gives 30, 90
                // gives 1 because the remainder is dropped, and 4000 gives 66, held to 60.
                int time = cs.Traintime / 60 > 60 ? 60 : cs.Traintime / 60;
                    // Each case must pair the same id with the same dropdown as the gameId array
                    // and lgames list in GetViewData.
                    switch (cs.Gameid)
                    {
                        case 823101:
                        dirTimeDp.value = time;
                            break;

                        case 823111:
                        xzTimeDp.value = time;
                            break;

                        case 823121:
                        jxTimeDp.value = time;
                            break;

                        case 823131:
                        scTimeDp.value = time;
                            break;

                        case 823141:
                        sjTimeDp.value = time;
                            break;

                        case 823151:
                        szTimeDp.value = time;
                            break;

                        case 823211:
                        zzlTimeDp.value = time;
                            break;

                        case 823221:
                        txTimeDp.value = time;
                            break;

                        case 823231:
                        szzmTimeDp.value = time;
                            break;

                        case 823311:
                        zsTimeDp.value = time;
                            break;

                        case 823321:
                        ssTimeDp.value = time;
                            break;

                        case 823331:
                        zuishuiTimeDp.value = time;
                            break;

                        case 823332:
                        zs2TimeDp.value = time;
                            break;

                        case 823411:
                        kjTimeDp.value = time;
                            break;

                        case 823421:
                        sjmxTimeDp.value = time;
                            break;

                        case 823431:
                        yzTimeDp.value = time;
                            break;
                    }
                }
            }

            /// <summary>
            /// Creates an info if none is bound; otherwise the existing list is cleared first, so
            /// games set back to 0 in the UI are not kept.
            /// </summary>
            public RsSZJTrainInfo GetViewData()
            {
                if (mRsSZJTrainInfo == null)
                {
                    mRsSZJTrainInfo = new RsSZJTrainInfo();
                }
                else
                {
                    mRsSZJTrainInfo.MszjList.Clear();
                }

                // Parallel to lgames: entry i here is the game id for dropdown i, in the same
                // order as the switch in RefreshView.
                int[] gameId = { 823101, 823111, 823121, 823131, 823141, 823151,
                823211,823221,823231,
                823311,823321,823331,823332,
                823411,823421,823431 };
                List<TMP_Dropdown> lgames = new List<TMP_Dropdown>();
                lgames.Add(dirTimeDp); lgames.Add(xzTimeDp); lgames.Add(jxTimeDp); lgames.Add(scTimeDp); lgames.Add(sjTimeDp); lgames.Add(szTimeDp);
                lgames.Add(zzlTimeDp); lgames.Add(txTimeDp); lgames.Add(szzmTimeDp);
                lgames.Add(zsTimeDp); lgames.Add(ssTimeDp); lgames.Add(zuishuiTimeDp); lgames.Add(zs2TimeDp);
                lgames.Add(kjTimeDp); lgames.Add(sjmxTimeDp); lgames.Add(yzTimeDp);

                int totalTime = 0;
                // Only dropdowns above 0 produce an entry; a choice of 25 minutes gives Traintime
                // 1500.
                for (int i = 0; i < gameId.Length; i++)
                {
                    if (lgames[i].value > 0)
                    {
                        RsSZJTrainInfoList item = new RsSZJTrainInfoList();
                        item.Gameid = gameId[i];
                        item.Traintime = lgames[i].value * 60;
                        // totalTime sums minutes only to detect that nothing was chosen.
                        totalTime += lgames[i].value;
                        mRsSZJTrainInfo.MszjList.Add(item);
                    }
                }

                // With every dropdown at 0 the method returns null, although the stored info has
                // already been created or cleared and keeps an empty MszjList.
                if (totalTime == 0)
                {
                    return null;
                }
                return mRsSZJTrainInfo;
            }

            public bool GetShowState()
            {
                return Root.activeSelf;
            }

            public void OnBack()
            {

            }

            public bool Update()
            {
                return false;
            }

            public void Hide()
            {
                Root.SetActive(false);
            }

            public void OnHide()
            {

            }

            public void OnDestroy()
            {

            }

            public void Dispose()
            {
                // Destroys this instance only; the prefab in copyGo stays loaded.
                GameObject.Destroy(Root);
            }
        }
}
