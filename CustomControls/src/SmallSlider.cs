/*
 * Implements a small horizontal or vertical slider drawn entirely on an inner
 * SelectablePictureBox. Mouse, keyboard and the Value setter all send a new value through
 * SetValue, which clamps it to Minimum..Maximum and, only on a real change, repaints and raises
 * ValueChanged. The paint handler maps Value to a pixel position with a 4-pixel margin at each
 * end, and MousePositionToValue applies the inverse mapping, so the thumb lands under the cursor.
 * Dragging relies on MouseIsDown, which a left press sets and release clears, and the right button
 * restores DefaultValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls {
    // simple slider control


    public class SmallSlider: UserControl {
        /// <summary>
        /// True from a left press on the inner box until the next release; while it is true, every
        /// mouse move sets the value.
        /// </summary>
        private bool MouseIsDown = false;

        /// <summary>
        /// The visible slider surface; being selectable, it receives focus and so gets the keys
        /// handled in PreviewKeyDown.
        /// </summary>
        private SelectablePictureBox pbSlider = new SelectablePictureBox();
        private bool _vertical = false;
        private int _defaultvalue = 50;
        private int _largechange = 10;
        private int _maximum = 100;
        private int _minimum = 0;
        private int _smallchange = 1;
        private Color _color1 = SystemColors.Highlight;
        private Color _color2 = Color.DarkGray;
        /// <summary>
        /// Starts at 0 and is moved to DefaultValue through SetValue in Init, so the constructor
        /// raises ValueChanged once before any outside handler can subscribe.
        /// </summary>
        private int _value;

        private IContainer components = null;
        private PictureBox pbSliderOld;

        /// <summary>
        /// Hides the inherited MouseDown event with a plain EventHandler; it is raised after every
        /// press on the inner box, whatever the button.
        /// </summary>
        public event EventHandler MouseDown;
        public event EventHandler ValueChanged;

        public Color Color1 {
            get {
                return _color1;
            }
            set {
                _color1 = value;
                pbSlider.Refresh();
            }
        }
        public Color Color2 {
            get {
                return _color2;
            }
            set {
                _color2 = value;
                pbSlider.Refresh();
            }
        }
        public int DefaultValue {
            get {
                return _defaultvalue;
            }
            set {
                _defaultvalue = value;
                pbSlider.Refresh();
            }
        }
        /// <summary>
        /// Read only by the PageUp and PageDown keys, so changing it needs no repaint.
        /// </summary>
        public int LargeChange {
            get {
                return _largechange;
            }
            set {
                _largechange = value;
            }
        }
        public int Maximum {
            get {
                return _maximum;
            }
            set {
                _maximum = value;
                pbSlider.Refresh();
            }
        }
        public int Minimum {
            get {
                return _minimum;
            }
            set {
                _minimum = value;
                pbSlider.Refresh();
            }
        }
        public int SmallChange {
            get {
                return _smallchange;
            }
            set {
                _smallchange = value;
            }
        }
        /// <summary>
        /// Assignments are clamped, and assigning the current value again raises no ValueChanged.
        /// </summary>
        public int Value {
            get {
                return _value;
            }
            set {
                SetValue( value );
            }
        }
        public bool Vertical {
            get {
                return _vertical;
            }
            set {
                _vertical = value;
                pbSlider.Refresh();
            }
        }

        /// <summary>
        /// Called after the press has already updated the value, for left, right and other buttons
        /// alike.
        /// </summary>
        protected virtual void OnMouseDown( EventArgs e ) {
            MouseDown?.Invoke( this, e );
        }

        protected virtual void OnValueChanged( EventArgs e ) {
            ValueChanged?.Invoke( this, e );
        }

        public SmallSlider() {
            InitializeComponent();
            // The box created in InitializeComponent stays hidden; all drawing and input go
            // through pbSlider, which is added next.
            pbSliderOld.Visible= false;
            this.Controls.Add( pbSlider );
            // Docked to fill inside a 3-pixel padding, so it stays 3 pixels inside the control on
            // every side at whatever size the control gets; the paint and mouse maths read its
            // client size.
            this.Padding= new Padding( 3 );
            pbSlider.Dock= DockStyle.Fill;
            // This colour does not show once painted, because the paint handler first clears the
            // box with the control's BackColor.
            pbSlider.BackColor= Color.Aqua;
            pbSlider.MouseDown += new MouseEventHandler( this.pbSlider_MouseDown );
            pbSlider.MouseUp += new MouseEventHandler( this.pbSlider_MouseUp );
            pbSlider.MouseMove += new MouseEventHandler( this.pbSlider_MouseMove );
            pbSlider.BackColorChanged += new EventHandler( this.pbSlider_BackColorChanged );
            pbSlider.Paint += new PaintEventHandler( this.pbSlider_Paint );
            pbSlider.PreviewKeyDown += new PreviewKeyDownEventHandler( this.pbSlider_PreviewKeyDown );
            pbSlider.MouseDoubleClick += new MouseEventHandler( this.pbSlider_MouseDoubleClick );
            // Init runs after the handlers are wired, so its SetValue call repaints the fully
            // set-up box.
            Init();
            pbSlider.Refresh();
        }

        /// <summary>
        /// Resets every setting to the same values as the field initializers, then moves Value to
        /// DefaultValue.
        /// </summary>
        private void Init() {
            MouseIsDown= false;
            _vertical= false;
            _defaultvalue= 50;
            _largechange= 10;
            _maximum= 100;
            _minimum= 0;
            _smallchange= 1;
            _color1= SystemColors.Highlight;
            _color2= Color.DarkGray;
            SetValue( _defaultvalue );
        }

        /// <summary>
        /// Horizontal example: client width 108, range 0..100, MouseX 54 gives 100 * (54 - 4) / 100
        /// + 0 = 50. Vertical measures up from 4 pixels above the bottom, so higher points give
        /// larger values. If the box is 25 pixels or less along the slider axis the result is 0.
        /// Points outside the margins give values beyond the range; SetValue clamps both cases.
        /// </summary>
        private int MousePositionToValue( int MouseX, int MouseY ) {
            int retval= 0;
            if ( !_vertical )
                if ( pbSlider.ClientSize.Width > 25 ) {
                    retval= (int)Math.Round( ( _maximum - _minimum ) * ( ( MouseX - ( pbSlider.ClientRectangle.Left + 4.0 ) ) / ( pbSlider.ClientRectangle.Width - 8.0 ) ) + _minimum );
                }
            if ( _vertical )
                if ( pbSlider.ClientSize.Height > 25 ) {
                    retval= (int)Math.Round( ( _maximum - _minimum ) * ( ( pbSlider.ClientRectangle.Bottom - 4.0 - MouseY ) / ( pbSlider.ClientRectangle.Height - 8.0 ) ) + _minimum );
                }
            return retval;
        }

        /// <summary>
        /// Clamps to Minimum first and then to Maximum, so if Minimum exceeds Maximum the result is
        /// Maximum.
        /// </summary>
        private void SetValue( int NewValue ) {
            if ( NewValue < _minimum )
                NewValue= _minimum;
            if ( NewValue > _maximum )
                NewValue= _maximum;
            if ( _value != NewValue ) {
                _value= NewValue;
                pbSlider.Refresh();
                OnValueChanged( EventArgs.Empty );
            }
        }


        /// <summary>
        /// A left press both jumps the value to the cursor and starts dragging; a right press
        /// restores DefaultValue.
        /// </summary>
        private void pbSlider_MouseDown( object sender, MouseEventArgs e ) {
            int NewValue= 0;
            if ( e.Button == MouseButtons.Left ) {
                MouseIsDown= true;
                NewValue= MousePositionToValue( e.X, e.Y );
                SetValue( NewValue );
            }
            if ( e.Button == MouseButtons.Right ) {
                SetValue( _defaultvalue );
            }
            OnMouseDown( EventArgs.Empty );
        }

        private void pbSlider_MouseUp( object sender, MouseEventArgs e ) {
            MouseIsDown= false;
        }

        /// <summary>
        /// Only moves made while MouseIsDown is set change the value.
        /// </summary>
        private void pbSlider_MouseMove( object sender, MouseEventArgs e ) {
            int NewValue= 0;
            if ( MouseIsDown ) {
                NewValue= MousePositionToValue( e.X, e.Y );
                SetValue( NewValue );
            }
        }

        private void pbSlider_BackColorChanged( object sender, EventArgs e ) {
            pbSlider.BackColor= this.BackColor;
            pbSlider.Refresh();
        }

        /// <summary>
        /// Horizontally, Right, Down, PageDown and End move toward Maximum; vertically, Left, Up,
        /// PageUp and Home do, so Up means a larger value on a vertical slider. Any other key
        /// leaves Pressed false and changes nothing.
        /// </summary>
        private void pbSlider_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e ) {
            bool Pressed= false;
            int NewValue= 0;
            if ( e.KeyCode == Keys.Left ) {
                if ( Vertical ) {
                    NewValue= _value + _smallchange;
                } else {
                    NewValue= _value - _smallchange;
                }
                Pressed= true;
            } else if ( e.KeyCode == Keys.Right ) {
                if ( Vertical ) {
                    NewValue= _value - _smallchange;
                } else {
                    NewValue= _value + _smallchange;
                }
                Pressed= true;
            }
            // This starts a separate if chain, but Left and Right match none of its keys, so at
            // most one branch sets NewValue.
            if ( e.KeyCode == Keys.Down ) {
                if ( Vertical ) {
                    NewValue= _value - _smallchange;
                } else {
                    NewValue= _value + _smallchange;
                }
                Pressed= true;
            } else if ( e.KeyCode == Keys.Up ) {
                if ( Vertical ) {
                    NewValue= _value + _smallchange;
                } else {
                    NewValue= _value - _smallchange;
                }
                Pressed= true;
            } else if ( e.KeyCode == Keys.PageDown ) {
                if ( Vertical ) {
                    NewValue= _value - _largechange;
                } else {
                    NewValue= _value + _largechange;
                }
                Pressed= true;
            } else if ( e.KeyCode == Keys.PageUp ) {
                if ( Vertical ) {
                    NewValue= _value + _largechange;
                } else {
                    NewValue= _value - _largechange;
                }
                Pressed= true;
            } else if ( e.KeyCode == Keys.Home ) {
                if ( Vertical ) {
                    NewValue= _maximum;
                } else {
                    NewValue= _minimum;
                }
                Pressed= true;
            } else if ( e.KeyCode == Keys.End ) {
                if ( Vertical ) {
                    NewValue= _minimum;
                } else {
                    NewValue= _maximum;
                }
                Pressed= true;
            }
            // SetValue clamps, so a step past either end stops at the limit; for example Value 95
            // with LargeChange 10 becomes 100.
            if ( Pressed ) {
                SetValue( NewValue );
            }
        }

        /// <summary>
        /// Horizontal draws a 3-pixel-high track outline across the middle and a 4-pixel-wide
        /// thumb; with width 108, range 0..100 and Value 50 the thumb centre is 100 * 0.5 + 4 = 54,
        /// matching MousePositionToValue. Vertical draws the same shapes turned, measured up from
        /// the bottom. Below 26 pixels along the axis or 11 across it, only the background is
        /// drawn.
        /// </summary>
        private void pbSlider_Paint( object sender, PaintEventArgs e ) {
            int SliderPosition= 0;
            int SliderPositionVertical= 0;
            // Clearing with the control's BackColor makes the box match the slider's background,
            // whatever its own BackColor is.
            e.Graphics.Clear( this.BackColor );
            SolidBrush Brush1= new SolidBrush( _color1 );
            Pen Pen1= new Pen( _color2 );
            if ( !_vertical )
                if ( pbSlider.ClientSize.Width > 25 ) {
                    if ( pbSlider.ClientSize.Height > 10 ) {
                        SliderPosition= (int)Math.Round( ( pbSlider.ClientRectangle.Width - 8.0 ) * ( (double)( _value - _minimum ) / (double)( _maximum - _minimum ) ) + 4.0 + pbSlider.ClientRectangle.Left );
                        e.Graphics.DrawRectangle( Pen1, pbSlider.ClientRectangle.Left + 2, ( pbSlider.ClientRectangle.Top + pbSlider.ClientRectangle.Height ) / 2 - 2, pbSlider.ClientRectangle.Width - 5, 3 );
                        e.Graphics.FillRectangle( Brush1, SliderPosition - 2, pbSlider.ClientRectangle.Top + 2, 4, pbSlider.ClientRectangle.Height - 4);
                    }
                }
            if ( _vertical )
                if ( pbSlider.ClientSize.Width > 10 ) {
                    if ( pbSlider.ClientSize.Height > 25 ) {
                        SliderPositionVertical= pbSlider.ClientRectangle.Bottom - (int)Math.Round( ( ( pbSlider.ClientRectangle.Height - 8.0 ) * ( (double)( _value - _minimum ) / (double)( _maximum - _minimum ) ) + 4.0 ) );
                        e.Graphics.DrawRectangle( Pen1, ( pbSlider.ClientRectangle.Left + pbSlider.ClientRectangle.Width ) / 2 - 2, pbSlider.ClientRectangle.Top + 2, 3, pbSlider.ClientRectangle.Height - 5 );
                        e.Graphics.FillRectangle( Brush1, pbSlider.ClientRectangle.Left + 2, SliderPositionVertical - 2, pbSlider.ClientRectangle.Width - 4, 4 );
                    }
                }
            // The brush and pen are created for each paint and released here.
            Brush1.Dispose();
            Pen1.Dispose();
        }

        private void pbSlider_MouseDoubleClick( object sender, MouseEventArgs e ) {
            
        }

        /// <summary>
        /// Both picture boxes are in Controls, so base.Dispose disposes them along with the
        /// control.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the hidden 136 x 16 box at (3, 3) inside a 142 x 22 control, anchored on all
        /// sides, and sets font-based auto scaling.
        /// </summary>
        private void InitializeComponent() {
            this.pbSliderOld= new PictureBox();
            ( (ISupportInitialize)( this.pbSliderOld ) ).BeginInit();
            this.SuspendLayout();
            this.pbSliderOld.Anchor= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbSliderOld.BackColor= SystemColors.Control;
            this.pbSliderOld.Location= new Point( 3, 3 );
            this.pbSliderOld.Name= "pbSliderOld";
            this.pbSliderOld.Size= new Size( 136, 16 );
            this.pbSliderOld.TabIndex= 0;
            this.pbSliderOld.TabStop= false;
            this.AutoScaleDimensions= new SizeF( 6F, 13F );
            this.AutoScaleMode= AutoScaleMode.Font;
            this.Controls.Add( this.pbSliderOld );
            this.Name= "SmallSlider";
            this.Size= new Size( 142, 22 );
            ( (ISupportInitialize)( this.pbSliderOld ) ).EndInit();
            this.ResumeLayout( false );
        }
    }
}
