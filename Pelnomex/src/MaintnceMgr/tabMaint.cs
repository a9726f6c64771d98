/*
 * Pairs a maintenance action with the numeric id of the tab it applies to.
 */
namespace MaintnceMgr
{
    public class TabMaint
    {

        public TabMaintAction TabAction { get; set; }
        public int TabId { get; set; }

        public TabMaint() { }
        public TabMaint(TabMaintAction tabAction, int tabId)
        {
            TabAction = tabAction;
            TabId = tabId;
        }

    }

}
