/*
 * A label that raises Click only while its cursor is the hand cursor.
 */
using System;
using System.Windows.Forms;

namespace BriteTix.Common
{
    public class MenuItem : Label
    {
        protected override void OnClick(EventArgs e)
        {
            if (Cursor == Cursors.Hand) base.OnClick(e);
        }
    }
}
