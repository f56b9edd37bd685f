using DMS.Components.Toolkit;
using DMS.Shared;

namespace DMS.Forms
{
    /// <summary>
    /// The only parent form for all child forms.
    /// </summary>
    public partial class MDI : KryptonForm, ISettingModifier, IMainController, IMDIWithRibbon, IMDIWithToolStrip
    {
        /// <summary>
        /// It stores where Tips was launched from.
        /// </summary>
        private enum TipsLaunchedFrom
        {
            /// <summary>
            /// It stores that Tips was launched from Startup.
            /// </summary>
            Startup = 0,
            /// <summary>
            /// It stores that Tips was launched from Tips Menu.
            /// </summary>
            TipsMenu = 1,
        }
    }
}
