/*
 * The base of every page and dialog. When a form loads it gets the administrator's language menu
 * and its texts from the text table (AppCommon.InitilSystemSet) before its own Load handlers run,
 * so texts a form sets in its Load handler win.
 */
using System;
using System.Windows.Forms;

namespace AppClient
{
    public class BaseForm : Form
    {
        public BaseForm()
        {
            // Pages are embedded in panels with a transparent background.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            base.OnLoad(e);
        }
    }
}
