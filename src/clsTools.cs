using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Live_Chart_viewer
{
    /// <summary>
    /// Helpers for snapping windows to the edges of the screen working area.
    /// </summary>
    internal class clsTools
    {
        /// <summary>
        /// Distance in pixels within which a window snaps to the border of the working area.
        /// </summary>
        private const int dockAbstand = 20;
        /// <summary>
        /// Windows message sent when the position of a window is about to change.
        /// </summary>
        public const int WM_WINDOWPOSCHANGING = 0x0046;

        /// <summary>
        /// Snaps the given form to the borders of the working area of its screen.
        /// </summary>
        /// <param name="clientForm">The form that is being moved.</param>
        /// <param name="LParam">Pointer to the WINDOWPOS-struct of the message.</param>
        public static void SnapToDesktopBorder(Form clientForm, IntPtr LParam)
        {
            if (clientForm == null)
            {
                throw new ArgumentException("clientForm");
            }

            try
            {
                // The structure is copied out of the message, edited, and written back below.
                // Changes to the copy alone would be lost.
                WINDOWPOS pos = (WINDOWPOS)Marshal.PtrToStructure(LParam, typeof(WINDOWPOS));

                // Positions with x or y exactly 0 pass through unsnapped.
                if (pos.y == 0 || pos.x == 0) return;

                // The outer size is estimated as the client size plus one frame border, plus the
                // caption on the height.
                Rectangle fenster = clientForm.RectangleToScreen(clientForm.ClientRectangle);
                fenster.Width = fenster.Width + SystemInformation.FrameBorderSize.Width;
                fenster.Height = fenster.Height + (SystemInformation.FrameBorderSize.Height + SystemInformation.CaptionHeight);

                Rectangle arbeitsbereich = Screen.FromControl(clientForm).WorkingArea;

                // left border
                if (pos.x >= arbeitsbereich.X - dockAbstand && pos.x <= arbeitsbereich.X + dockAbstand)
                {
                    pos.x = arbeitsbereich.X;
                }

                // right border
                if (pos.x + fenster.Width <= arbeitsbereich.Right + dockAbstand && pos.x + fenster.Width >= arbeitsbereich.Right - dockAbstand)
                {
                    pos.x = arbeitsbereich.Right - (fenster.Width + SystemInformation.FrameBorderSize.Width);
                }

                // top border
                if (pos.y >= arbeitsbereich.Y - dockAbstand && pos.y <= arbeitsbereich.Y + dockAbstand)
                {
                    pos.y = arbeitsbereich.Y;
                }

                // bottom border
                if (pos.y + fenster.Height <= arbeitsbereich.Bottom + dockAbstand && pos.y + fenster.Height >= arbeitsbereich.Bottom - dockAbstand)
                {
                    pos.y = arbeitsbereich.Bottom - fenster.Height - SystemInformation.FrameBorderSize.Height / 2;
                }

                // The edited copy is written back into the message's WINDOWPOS so Windows uses the
                // snapped position.
                Marshal.StructureToPtr(pos, LParam, true);
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show("FEHLER - Bitte support@entwickler.example informieren:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Fields are laid out sequentially and must keep the order and types of the native
        /// WINDOWPOS for the marshaling to work.
        /// </summary>
        public struct WINDOWPOS
        {
            public IntPtr hwnd;
            public IntPtr hwndInsertAfter;
            public int x;
            public int y;
            public int cx;
            public int cy;
            public int flags;
        }
    }
}
