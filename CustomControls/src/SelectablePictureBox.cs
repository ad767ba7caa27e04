/*
 * Makes a PictureBox that can take keyboard focus by tabbing or by a left click, and that draws a
 * focus rectangle inset 2 pixels while it holds focus. Entering and leaving repaint it, so the
 * rectangle appears and disappears with focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls {
    internal class SelectablePictureBox : PictureBox {

        public SelectablePictureBox() {
            // A plain PictureBox is not selectable, so without this style Focus() and tabbing
            // could not give it focus.
            this.SetStyle( ControlStyles.Selectable, true );
            TabStop= true;
        }
        protected override void OnMouseDown(MouseEventArgs e) {
            if( e.Button == MouseButtons.Left ) {
                this.Focus();
            }
            base.OnMouseDown( e );
        }
        protected override void OnEnter(EventArgs e) {
            this.Invalidate();
            base.OnEnter( e );
        }
        protected override void OnLeave(EventArgs e) {
            this.Invalidate();
            base.OnLeave( e );
        }
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint( e );
            if( this.Focused ) {
                Rectangle rc= this.DisplayRectangle;
                rc.Inflate( new Size( -2,-2 ) );
                ControlPaint.DrawFocusRectangle( e.Graphics, rc );
            }
        }
    }
}
