/*
 * Checks UIPanelManager's page stack with two test pages. A normal list page counts its shows and
 * backs, and a record page destroys itself whenever it is hidden. The test shows the list, hides
 * it, opens the record over it and goes back, then checks what was destroyed, what stays hidden
 * and that pages are reused by name.
 */
using JalsaTia.Scripts;
using Xunit;

namespace JalsaTia.Tests
{
    public class PanelStackTests
    {
        /// <summary>
        /// Counts OnShow and OnBack calls so the test can see what the stack did to it.
        /// </summary>
        public class ListPageView : BasePanelAdapter
        {
            public static string PanelName => "TEST_LIST_VIEW";
            public int Shows, Backs;

            public ListPageView()
            {
                panelType = EPanelType.Normal;
                panelLevel = 2;
                SetPanelPrefabPath("UI/Test/ListPanel");
            }

            public override void OnShow() { Shows++; }
            public override void OnBack() { Backs++; }
        }

        /// <summary>
        /// A page that, like several record pages, destroys itself whenever it is hidden.
        /// </summary>
        public class RecordPageView : BasePanelAdapter
        {
            public static string PanelName => "TEST_RECORD_VIEW";
            public int Destroys;

            public RecordPageView()
            {
                panelLevel = 3;
                SetPanelPrefabPath("UI/Test/RecordPanel");
            }

            /// <summary>
            /// Because hiding destroys this page, going back from it also removes it from the open
            /// panels.
            /// </summary>
            public override void OnHide() { UIPanelManager.DestroyPanel(this); }
            public override void OnDestroy() { Destroys++; }
        }

        [Fact]
        public void BackDestroysTheTopPageAndLeavesTheHiddenOneUnderItHidden()
        {
            Engine.BootUI();
            var list = (ListPageView)UIPanelManager.ShowPanel(null, ListPageView.PanelName);
            UIPanelManager.HidePanel(list);
            var record = (RecordPageView)UIPanelManager.ShowPanel(null, RecordPageView.PanelName);
            Assert.Same(record, UIPanelManager.GetFirstShowPanel());
            Assert.False(UIPanelManager.IsOpen(ListPageView.PanelName));

            // Going back hides and destroys the record. The list under it gets OnBack but its root
            // stays inactive, so no page counts as first shown.
            UIPanelManager.BackPanel(null);
            Assert.Equal(1, record.Destroys);
            Assert.False(UIPanelManager.IsOpen(RecordPageView.PanelName));
            Assert.Null(UIPanelManager.GetFirstShowPanel());
            Assert.False(list.Root.activeSelf);
            Assert.Equal(1, list.Backs);

            // A shown page is reused by name, and the bottom page has nothing to go back to.
            Assert.Same(list, UIPanelManager.ShowPanel(null, ListPageView.PanelName));
            Assert.Equal(2, list.Shows);
            Assert.False(UIPanelManager.TryBack());
            UIPanelManager.DestroyPanel(null);
        }
    }
}
