using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>The docked pane of the schema error list (UCSchemaError) in the dock manager's form.</summary>
    public static class UtilityDockMan
    {
        /// <summary>Shows (open_) or hides the pane.</summary>
        public static void SchemaCheckPaneForceOpenClose(UltraDockManager dockManager_, bool open_)
        {
            GetSchemaCheckDockAreaPane(dockManager_).Visible = open_;
        }

        /// <summary>The docked pane that holds the error list.</summary>
        public static DockablePaneBase GetSchemaCheckDockAreaPane(UltraDockManager dockManager_)
        {
            Control control = ErrorList(dockManager_.HostControl);
            while (control != null && !(control is DockablePaneBase)) control = control.Parent;
            return (DockablePaneBase)control;
        }

        private static Control ErrorList(Control parent_)
        {
            return parent_.Controls.Cast<Control>().Select(c => c is UCSchemaError ? c : ErrorList(c)).FirstOrDefault(c => c != null);
        }
    }
}
