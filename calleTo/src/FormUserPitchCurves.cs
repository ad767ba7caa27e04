/*
 * Edits a five-point pitch curve and previews it on a bitmap. Each point pairs a velocity on the
 * horizontal axis with a pitch on the vertical axis. The private Value fields are the working
 * state. Track bar and text box handlers copy control values into those fields and call
 * UpdateCurve to redraw, so the editing tools (zero, flip, shift, make linear, major scale) work
 * by setting control values and letting the handlers update the fields. Open and Save move the
 * fields to and from one of three curve slots held in Glob, and Save ends with
 * Glob.GenerateUserPitchCurves. Files store the same eleven values as text lines, and loading
 * clamps each value before pushing it back into the controls.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace calleTo
{
	/// <summary>
	/// Holds all curve state in private fields; the designer controls declared below serve both as
	/// input for that state and as its display.
	/// </summary>
	public class FormUserPitchCurves : System.Windows.Forms.Form
	{
		public FormUserPitchCurves()
		{
			InitializeComponent();

			// The bitmap takes pbCurve's 128 by 201 pixels. That fits velocity 0..127 across, and
			// pitch -100..100 mapped to rows 200..0. UpdateCurve redraws this one bitmap on every
			// call.
			DrawArea = new Bitmap( pbCurve.Size.Width, pbCurve.Size.Height );
			pbCurve.Image = DrawArea;
			return;
		}

		private Bitmap DrawArea;

		/// <summary>
		/// 0 draws steps, 1 straight segments and 2 a smooth curve; the value doubles as the index
		/// into cbType's Constant, Linear, Smooth items.
		/// </summary>
		private int CurveType;
		/// <summary>
		/// Pitch of each point, kept within -100..100, the track bar range.
		/// </summary>
		private int ValueP1;
		private int ValueP2;
		private int ValueP3;
		private int ValueP4;
		private int ValueP5;
		/// <summary>
		/// Velocity of each point, used directly as the x pixel. V1 and V5 are set to 0 and 127
		/// when the form is shown, and only Open or file load change them, because tbV1 and tbV5
		/// are read-only and have no handler.
		/// </summary>
		private int ValueV1;
		private int ValueV2;
		private int ValueV3;
		private int ValueV4;
		private int ValueV5;

		/// <summary>
		/// Redraws the whole preview from the fields: the labels first, then a blue background with
		/// a gray zero line at row 100, then the curve in white. Each pitch becomes row 100 - P, so
		/// P = 50 lands on row 50 and P = -100 on row 200, the bitmap's last row.
		/// </summary>
		private void UpdateCurve()
		{
			lP1.Text = ValueP1.ToString();
			lP2.Text = ValueP2.ToString();
			lP3.Text = ValueP3.ToString();
			lP4.Text = ValueP4.ToString();
			lP5.Text = ValueP5.ToString();

			// Only the smooth type uses this array; DrawCurve draws a cardinal spline through all
			// five points.
			var P = new Point[5];
			P[0] = new Point( ValueV1, 100 - ValueP1);
			P[1] = new Point( ValueV2, 100 - ValueP2);
			P[2] = new Point( ValueV3, 100 - ValueP3);
			P[3] = new Point( ValueV4, 100 - ValueP4);
			P[4] = new Point( ValueV5, 100 - ValueP5);

			var G = Graphics.FromImage( DrawArea );
			var LGray = new Pen( Brushes.Gray );
			var LWhite = new Pen( Brushes.White );

			G.Clear( Color.Blue );
			G.DrawLine( LGray, 0, 100, 127, 100 );

			switch( CurveType )
			{
				// Steps: each pitch is held flat from its velocity to one pixel before the next
				// point, then a one-pixel rise joins the next level. The last step holds P4 out to
				// V5, so P5 is not drawn. With the default velocities, P1 spans x 0..31 and P2
				// starts at 32.
				case 0:
				G.DrawLine( LWhite, ValueV1, 100 - ValueP1, ValueV2 - 1, 100 - ValueP1 );
				G.DrawLine( LWhite, ValueV2 - 1, 100 - ValueP1, ValueV2, 100 - ValueP2 );
				G.DrawLine( LWhite, ValueV2, 100 - ValueP2, ValueV3 - 1, 100 - ValueP2 );
				G.DrawLine( LWhite, ValueV3 - 1, 100 - ValueP2, ValueV3, 100 - ValueP3 );
				G.DrawLine( LWhite, ValueV3, 100 - ValueP3, ValueV4 - 1, 100 - ValueP3 );
				G.DrawLine( LWhite, ValueV4 - 1, 100 - ValueP3, ValueV4, 100 - ValueP4 );
				G.DrawLine( LWhite, ValueV4, 100 - ValueP4, ValueV5, 100 - ValueP4 );
				break;

				// Straight segments join the five points in order.
				case 1:
				G.DrawLine( LWhite, ValueV1, 100 - ValueP1, ValueV2, 100 - ValueP2 );
				G.DrawLine( LWhite, ValueV2, 100 - ValueP2, ValueV3, 100 - ValueP3 );
				G.DrawLine( LWhite, ValueV3, 100 - ValueP3, ValueV4, 100 - ValueP4 );
				G.DrawLine( LWhite, ValueV4, 100 - ValueP4, ValueV5, 100 - ValueP5 );
				break;

				case 2:
				G.DrawCurve( LWhite, P );
				break;
			}
			// Hands the redrawn bitmap to the picture box, then disposes the Graphics and both
			// pens, which each call creates anew.
			pbCurve.Image = DrawArea;
			G.Dispose();
			LGray.Dispose();
			LWhite.Dispose();

			return;
		}

		/// <summary>
		/// Each zero button only moves its track bar; the ValueChanged handler then copies the
		/// value and redraws.
		/// </summary>
		private void bt0P1_Click( object sender, System.EventArgs e )
		{
			tbP1.Value = 0;
			return;
		}

		private void bt0P2_Click( object sender, System.EventArgs e )
		{
			tbP2.Value = 0;
			return;
		}

		private void bt0P3_Click( object sender, System.EventArgs e )
		{
			tbP3.Value = 0;
			return;
		}

		private void bt0P4_Click( object sender, System.EventArgs e )
		{
			tbP4.Value = 0;
			return;
		}

		private void bt0P5_Click( object sender, System.EventArgs e )
		{
			tbP5.Value = 0;
			return;
		}

		/// <summary>
		/// Every pitch change, whether from the user or from code setting Value, passes through
		/// these handlers. They keep the ValueP fields in step with the track bars and redraw.
		/// </summary>
		private void tbP1_ValueChanged( object sender, System.EventArgs e )
		{
			ValueP1 = tbP1.Value;
			UpdateCurve();
			return;
		}

		private void tbP2_ValueChanged( object sender, System.EventArgs e )
		{
			ValueP2 = tbP2.Value;
			UpdateCurve();
			return;
		}

		private void tbP3_ValueChanged( object sender, System.EventArgs e )
		{
			ValueP3 = tbP3.Value;
			UpdateCurve();
			return;
		}

		private void tbP4_ValueChanged( object sender, System.EventArgs e )
		{
			ValueP4 = tbP4.Value;
			UpdateCurve();
			return;
		}

		private void tbP5_ValueChanged( object sender, System.EventArgs e )
		{
			ValueP5 = tbP5.Value;
			UpdateCurve();
			return;
		}

		/// <summary>
		/// Resets to a blank editor each time the form is shown: no curve slot, constant type, all
		/// pitches zero, and velocities 0, 32, 64, 95, 127.
		/// </summary>
		private void FormUserPitchCurves_Shown( object sender, System.EventArgs e )
		{
			// Reset the curve
			cbCurve.SelectedIndex = 0;
			CurveType = 0;
			ValueP1 = 0;
			ValueP2 = 0;
			ValueP3 = 0;
			ValueP4 = 0;
			ValueP5 = 0;

			// Setting the track bars fires their ValueChanged handlers, which write the values
			// back and redraw.
			tbP1.Value = ValueP1;
			tbP2.Value = ValueP2;
			tbP3.Value = ValueP3;
			tbP4.Value = ValueP4;
			tbP5.Value = ValueP5;

			ValueV1 = 0;
			ValueV2 = 32;
			ValueV3 = 64;
			ValueV4 = 95;
			ValueV5 = 127;
			// The tbV2..tbV4 text changes run their handlers, which accept these defaults because
			// each lies inside its window.
			tbV1.Text = ValueV1.ToString();
			tbV2.Text = ValueV2.ToString();
			tbV3.Text = ValueV3.ToString();
			tbV4.Text = ValueV4.ToString();
			tbV5.Text = ValueV5.ToString();

			// The explicit UpdateCurve call draws the curve even if none of the handlers above
			// ran.
			cbType.SelectedIndex = CurveType;
			UpdateCurve();
			return;
		}

		/// <summary>
		/// Accepts point 2's velocity only when the text parses to 22..42. The field is first set
		/// back to 32, so empty, non-numeric or out-of-window text leaves 32 in use. Only an
		/// accepted value triggers a redraw.
		/// </summary>
		private void tbV2_TextChanged( object sender, System.EventArgs e )
		{
			int i = 0;

			ValueV2 = 32;
			if( int.TryParse( tbV2.Text, out i ) )
			{
				if( i >= 22 && i <= 42 )
				{
					ValueV2 = i;
					UpdateCurve();
				}
			}

			return;
		}

		/// <summary>
		/// Same rule for point 3, with window 54..74 and fallback 64.
		/// </summary>
		private void tbV3_TextChanged( object sender, System.EventArgs e )
		{
			int i = 0;

			ValueV3 = 64;
			if( int.TryParse( tbV3.Text, out i) )
			{
				if( i >= 54 && i <= 74 )
				{
					ValueV3 = i;
					UpdateCurve();
				}
			}

			return;
		}

		/// <summary>
		/// Same rule for point 4, with window 85..105 and fallback 95; each window is its default
		/// plus or minus 10.
		/// </summary>
		private void tbV4_TextChanged( object sender, System.EventArgs e )
		{
			int i = 0;

			ValueV4 = 95;
			if( int.TryParse( tbV4.Text, out i) )
			{
				if( i >= 85 && i <= 105 )
				{
					ValueV4 = i;
					UpdateCurve();
				}
			}
			return;
		}

		/// <summary>
		/// Restores the velocities by setting the text boxes, so the TextChanged handlers store and
		/// redraw them; V1 and V5 stay as they are.
		/// </summary>
		private void btDefaultV_Click( object sender, System.EventArgs e )
		{
			if( MessageBox.Show( "Load default velocity values?",
				"Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
			{
				tbV2.Text = "32";
				tbV3.Text = "64";
				tbV4.Text = "95";
			}
			return;
		}

		/// <summary>
		/// Each track bar change goes through its ValueChanged handler, so this can redraw up to
		/// five times.
		/// </summary>
		private void btDefaultP_Click( object sender, System.EventArgs e )
		{
			if( MessageBox.Show( "Load default pitch values?",
				"Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
			{
				tbP1.Value = 0;
				tbP2.Value = 0;
				tbP3.Value = 0;
				tbP4.Value = 0;
				tbP5.Value = 0;
			}
			return;
		}

		/// <summary>
		/// Also fires when code sets cbType.SelectedIndex, as Open, file load, Make linear and Maj
		/// scale do.
		/// </summary>
		private void cbType_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			CurveType = cbType.SelectedIndex;
			UpdateCurve();
			return;
		}

		/// <summary>
		/// Writes the working curve into the Glob slot chosen in cbCurve. It requires the
		/// Registered or SuperUser flag and a confirmation; without either flag it only shows an
		/// info message.
		/// </summary>
		private void btSave_Click( object sender, System.EventArgs e )
		{
			string s = "";

			if( Glob.Registered || Glob.SuperUser )
			{
				// Index 0 is the "-" placeholder, so it means no slot is chosen.
				if( cbCurve.SelectedIndex < 1 )
				{
					MessageBox.Show( "No curve selected", "Error");
					return;
				}

				// Builds the slot name for the prompt; the strings match cbCurve's items 1 to 3.
				switch( cbCurve.SelectedIndex )
				{
					case 1:
					s = "User curve 1 (C7)";
					break;

					case 2:
					s = "User curve 2 (C8)";
					break;

					case 3:
					s = "User curve 3 (C9)";
					break;
				}

				if( MessageBox.Show( "Save to " + s + "?",
					"Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
				{
					// Each slot stores X as velocity and Y as pitch for points 1 to 5 in order,
					// plus the curve type.
					switch( cbCurve.SelectedIndex )
					{
						case 1:
						Glob.UserPitchCurve1Type = CurveType;
						Glob.UserPitchCurve1[0].X = ValueV1;
						Glob.UserPitchCurve1[0].Y = ValueP1;
						Glob.UserPitchCurve1[1].X = ValueV2;
						Glob.UserPitchCurve1[1].Y = ValueP2;
						Glob.UserPitchCurve1[2].X = ValueV3;
						Glob.UserPitchCurve1[2].Y = ValueP3;
						Glob.UserPitchCurve1[3].X = ValueV4;
						Glob.UserPitchCurve1[3].Y = ValueP4;
						Glob.UserPitchCurve1[4].X = ValueV5;
						Glob.UserPitchCurve1[4].Y = ValueP5;
						break;
			
						case 2:
						Glob.UserPitchCurve2Type = CurveType;
						Glob.UserPitchCurve2[0].X = ValueV1;
						Glob.UserPitchCurve2[0].Y = ValueP1;
						Glob.UserPitchCurve2[1].X = ValueV2;
						Glob.UserPitchCurve2[1].Y = ValueP2;
						Glob.UserPitchCurve2[2].X = ValueV3;
						Glob.UserPitchCurve2[2].Y = ValueP3;
						Glob.UserPitchCurve2[3].X = ValueV4;
						Glob.UserPitchCurve2[3].Y = ValueP4;
						Glob.UserPitchCurve2[4].X = ValueV5;
						Glob.UserPitchCurve2[4].Y = ValueP5;
						break;

						case 3:
						Glob.UserPitchCurve3Type = CurveType;
						Glob.UserPitchCurve3[0].X = ValueV1;
						Glob.UserPitchCurve3[0].Y = ValueP1;
						Glob.UserPitchCurve3[1].X = ValueV2;
						Glob.UserPitchCurve3[1].Y = ValueP2;
						Glob.UserPitchCurve3[2].X = ValueV3;
						Glob.UserPitchCurve3[2].Y = ValueP3;
						Glob.UserPitchCurve3[3].X = ValueV4;
						Glob.UserPitchCurve3[3].Y = ValueP4;
						Glob.UserPitchCurve3[4].X = ValueV5;
						Glob.UserPitchCurve3[4].Y = ValueP5;
						break;
					}

					// Runs after the slot is written, so it works from the new points.
					Glob.GenerateUserPitchCurves();
				}
			}
			else
				MessageBox.Show( Glob.Reverse(".sresu deretsiger rof elbaliava ylno si dnammoc sihT"), "Info");

			return;
		}

		/// <summary>
		/// Copies a Glob slot into the fields, then pushes them into the controls. Because
		/// tbV2..tbV4 revalidate their text, a stored velocity outside its window is replaced once
		/// the handler runs. For example, a stored V3 of 80 becomes 64.
		/// </summary>
		private void btOpen_Click( object sender, System.EventArgs e )
		{
			if( cbCurve.SelectedIndex < 1 )
			{
				MessageBox.Show( "No curve selected", "Error" );
				return;
			}

			if( MessageBox.Show( "Open curve? Unsaved changes will be lost!",
				"Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
			{
				switch( cbCurve.SelectedIndex )
				{
					case 1:
					CurveType = Glob.UserPitchCurve1Type;
					ValueV1 = Glob.UserPitchCurve1[0].X;
					ValueP1 = Glob.UserPitchCurve1[0].Y;
					ValueV2 = Glob.UserPitchCurve1[1].X;
					ValueP2 = Glob.UserPitchCurve1[1].Y;
					ValueV3 = Glob.UserPitchCurve1[2].X;
					ValueP3 = Glob.UserPitchCurve1[2].Y;
					ValueV4 = Glob.UserPitchCurve1[3].X;
					ValueP4 = Glob.UserPitchCurve1[3].Y;
					ValueV5 = Glob.UserPitchCurve1[4].X;
					ValueP5 = Glob.UserPitchCurve1[4].Y;
					break;

					case 2:
					CurveType = Glob.UserPitchCurve2Type;
					ValueV1 = Glob.UserPitchCurve2[0].X;
					ValueP1 = Glob.UserPitchCurve2[0].Y;
					ValueV2 = Glob.UserPitchCurve2[1].X;
					ValueP2 = Glob.UserPitchCurve2[1].Y;
					ValueV3 = Glob.UserPitchCurve2[2].X;
					ValueP3 = Glob.UserPitchCurve2[2].Y;
					ValueV4 = Glob.UserPitchCurve2[3].X;
					ValueP4 = Glob.UserPitchCurve2[3].Y;
					ValueV5 = Glob.UserPitchCurve2[4].X;
					ValueP5 = Glob.UserPitchCurve2[4].Y;
					break;

					case 3:
					CurveType = Glob.UserPitchCurve3Type;
					ValueV1 = Glob.UserPitchCurve3[0].X;
					ValueP1 = Glob.UserPitchCurve3[0].Y;
					ValueV2 = Glob.UserPitchCurve3[1].X;
					ValueP2 = Glob.UserPitchCurve3[1].Y;
					ValueV3 = Glob.UserPitchCurve3[2].X;
					ValueP3 = Glob.UserPitchCurve3[2].Y;
					ValueV4 = Glob.UserPitchCurve3[3].X;
					ValueP4 = Glob.UserPitchCurve3[3].Y;
					ValueV5 = Glob.UserPitchCurve3[4].X;
					ValueP5 = Glob.UserPitchCurve3[4].Y;
					break;
				}

				// The fields are set before the controls, so each handler writes back the loaded
				// value. tbV1 and tbV5 have no handler, so V1 and V5 come straight from the
				// fields.
				tbV1.Text = ValueV1.ToString();
				tbP1.Value = ValueP1;
				tbV2.Text = ValueV2.ToString();
				tbP2.Value = ValueP2;
				tbV3.Text = ValueV3.ToString();
				tbP3.Value = ValueP3;
				tbV4.Text = ValueV4.ToString();
				tbP4.Value = ValueP4;
				tbV5.Text = ValueV5.ToString();
				tbP5.Value = ValueP5;
				
				cbType.SelectedIndex = CurveType;
				UpdateCurve();
			}
			return;
		}

		/// <summary>
		/// Writes eleven lines in Encoding.Default: the type, then velocity and pitch for points 1
		/// to 5. btLoadFromFile_Click reads the same order, so any change here must be matched
		/// there.
		/// </summary>
		private void btSaveToFile_Click( object sender, System.EventArgs e )
		{
			string sFilename = "";

			var saveFileDialog1 = new SaveFileDialog();

			saveFileDialog1.Filter = "calleTo pitch curve (*.epc)|*.epc";
			saveFileDialog1.FilterIndex = 1 ;
			saveFileDialog1.RestoreDirectory = true ;
			saveFileDialog1.DefaultExt = ".epc";

			if( saveFileDialog1.ShowDialog() == DialogResult.OK )
			{
				sFilename = saveFileDialog1.FileName;
				// Writing goes ahead only if Glob.CheckFile accepts the chosen name with the .epc
				// extension.
				if( Glob.CheckFile( true, sFilename, ".epc" ) )
				{
					try
					{
						var sr = new StreamWriter( sFilename, false, Encoding.Default );
						sr.WriteLine( CurveType.ToString() );
						sr.WriteLine( ValueV1.ToString() );
						sr.WriteLine( ValueP1.ToString() );
						sr.WriteLine( ValueV2.ToString() );
						sr.WriteLine( ValueP2.ToString() );
						sr.WriteLine( ValueV3.ToString() );
						sr.WriteLine( ValueP3.ToString() );
						sr.WriteLine( ValueV4.ToString() );
						sr.WriteLine( ValueP4.ToString() );
						sr.WriteLine( ValueV5.ToString() );
						sr.WriteLine( ValueP5.ToString() );
						sr.Close();
					}
					catch( Exception )
					{
						// Any exception from creating or writing the file ends in this message,
						// and the form's fields are left unchanged.
						MessageBox.Show( "Error while writing to file " + sFilename, "Error" );
					}
				}
			}

			saveFileDialog1.Dispose();

			return;
		}

		/// <summary>
		/// Reads the eleven lines written by btSaveToFile_Click and passes each through Glob.MinMax
		/// with these limits: type 0..2, velocity 0..127, pitch -100..100.
		/// </summary>
		private void btLoadFromFile_Click( object sender, System.EventArgs e )
		{
			string sFilename = "";
			string s = "";

			var openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "calleTo pitch curve (*.epc)|*.epc";
			openFileDialog1.FilterIndex = 1 ;
			openFileDialog1.RestoreDirectory = true ;
			openFileDialog1.DefaultExt = ".epc";

			if( openFileDialog1.ShowDialog() == DialogResult.OK )
			{
				sFilename = openFileDialog1.FileName;
				if( Glob.CheckFile( false, sFilename, ".epc" ) )
				{
					try
					{
						var sr = new StreamReader( sFilename, Encoding.Default );
						s = sr.ReadLine();
						// A missing line makes ReadLine return null, and int.Parse then throws, as
						// it does on non-numeric text; the catch below handles both.
						CurveType = Glob.MinMax( int.Parse( s ), 0, 2 );
						s = sr.ReadLine();
						ValueV1 = Glob.MinMax( int.Parse( s ), 0, 127 );
						s = sr.ReadLine();
						ValueP1 = Glob.MinMax( int.Parse( s ), - 100, 100 );
						s = sr.ReadLine();
						ValueV2 = Glob.MinMax( int.Parse( s ), 0, 127 );
						s = sr.ReadLine();
						ValueP2 = Glob.MinMax( int.Parse( s ), - 100, 100 );
						s = sr.ReadLine();
						ValueV3 = Glob.MinMax( int.Parse( s ), 0, 127 );
						s = sr.ReadLine();
						ValueP3 = Glob.MinMax( int.Parse( s ), - 100, 100 );
						s = sr.ReadLine();
						ValueV4 = Glob.MinMax( int.Parse( s ), 0, 127 );
						s = sr.ReadLine();
						ValueP4 = Glob.MinMax( int.Parse( s ), - 100, 100 );
						s = sr.ReadLine();
						ValueV5 = Glob.MinMax( int.Parse( s ), 0, 127 );
						s = sr.ReadLine();
						ValueP5 = Glob.MinMax( int.Parse( s ), - 100, 100 );
						sr.Close();
					}
					catch( Exception )
					{
						// Fields read before the failure keep their new values and the rest keep
						// their old ones, because the refresh below still runs.
						MessageBox.Show( "Error while reading file " + sFilename, "Error" );
					}

					// As in Open, the tbV2..tbV4 handlers reset out-of-window velocities to their
					// defaults, so a file V2 of 100 ends up as 32.
					tbV1.Text = ValueV1.ToString();
					tbP1.Value = ValueP1;
					tbV2.Text = ValueV2.ToString();
					tbP2.Value = ValueP2;
					tbV3.Text = ValueV3.ToString();
					tbP3.Value = ValueP3;
					tbV4.Text = ValueV4.ToString();
					tbP4.Value = ValueP4;
					tbV5.Text = ValueV5.ToString();
					tbP5.Value = ValueP5;

					cbType.SelectedIndex = CurveType;
					UpdateCurve();
				}
			}

			openFileDialog1.Dispose();

			return;
		}

		/// <summary>
		/// Shows the note picker modally for a single value and, on OK, sets point 1's track bar,
		/// whose handler stores the value and redraws.
		/// </summary>
		private void btNoteP1_Click( object sender, System.EventArgs e )
		{
			var FormSelectNote = new FormSelectNote();

			FormSelectNote.MultiSelect = false;

			if( FormSelectNote.ShowDialog() == DialogResult.OK )
				tbP1.Value = FormSelectNote.Value;

			FormSelectNote.Dispose();
			return;
		}

		/// <summary>
		/// Same as btNoteP1_Click, for point 2.
		/// </summary>
		private void btNoteP2_Click( object sender, System.EventArgs e )
		{
			var FormSelectNote = new FormSelectNote();

			FormSelectNote.MultiSelect = false;

			if( FormSelectNote.ShowDialog() == DialogResult.OK )
				tbP2.Value = FormSelectNote.Value;

			FormSelectNote.Dispose();
			return;
		}

		/// <summary>
		/// Same as btNoteP1_Click, for point 3.
		/// </summary>
		private void btNoteP3_Click( object sender, System.EventArgs e )
		{
			var FormSelectNote = new FormSelectNote();

			FormSelectNote.MultiSelect = false;

			if( FormSelectNote.ShowDialog() == DialogResult.OK )
				tbP3.Value = FormSelectNote.Value;

			FormSelectNote.Dispose();
			return;
		}

		/// <summary>
		/// Same as btNoteP1_Click, for point 4.
		/// </summary>
		private void btNoteP4_Click( object sender, System.EventArgs e )
		{
			var FormSelectNote = new FormSelectNote();

			FormSelectNote.MultiSelect = false;

			if( FormSelectNote.ShowDialog() == DialogResult.OK )
				tbP4.Value = FormSelectNote.Value;

			FormSelectNote.Dispose();
			return;
		}

		/// <summary>
		/// Same as btNoteP1_Click, for point 5.
		/// </summary>
		private void btNoteP5_Click( object sender, System.EventArgs e )
		{
			var FormSelectNote = new FormSelectNote();

			FormSelectNote.MultiSelect = false;

			if( FormSelectNote.ShowDialog() == DialogResult.OK )
				tbP5.Value = FormSelectNote.Value;

			FormSelectNote.Dispose();
			return;
		}

		/// <summary>
		/// Negates each pitch. Because the -100..100 range is symmetric, 70 becomes -70 and every
		/// result stays in range.
		/// </summary>
		private void btFlipVertical_Click( object sender, System.EventArgs e )
		{
			tbP1.Value = tbP1.Value * -1;
			tbP2.Value = tbP2.Value * -1;
			tbP3.Value = tbP3.Value * -1;
			tbP4.Value = tbP4.Value * -1;
			tbP5.Value = tbP5.Value * -1;
			return;
		}

		/// <summary>
		/// Mirrors the curve around velocity 63.5: the new V2 is 127 - old V4, V3 is 127 - old V3,
		/// and V4 is 127 - old V2. The defaults 32, 64, 95 become 32, 63, 95.
		/// </summary>
		private void btFlipHorizontal_Click( object sender, System.EventArgs e )
		{
			int flip1 = 0;
			int flip2 = 0;
			int flip3 = 0;

			// Pitches and velocities are copied first. Each control assignment below fires a
			// handler that overwrites a field or track bar before the later lines would read it.
			int fliptbp1 = tbP1.Value;
			int fliptbp2 = tbP2.Value;
			int fliptbp3 = tbP3.Value;
			int fliptbp4 = tbP4.Value;
			int fliptbp5 = tbP5.Value;

			flip1 = ValueV2;
			flip2 = ValueV3;
			flip3 = ValueV4;

			// The V2 and V4 windows mirror each other exactly (22..42 and 85..105). V3's window
			// 54..74 maps to 53..73, so a V3 of 74 mirrors to 53 and falls back to 64.
			tbV2.Text = (127 - flip3).ToString();
			tbV3.Text = (127 - flip2).ToString();
			tbV4.Text = (127 - flip1).ToString();

			switch( CurveType )
			{
				// Constant steps: the four drawn levels P1..P4 reverse order, and P5, which is not
				// drawn, is left alone.
				case 0:
				tbP1.Value = fliptbp4;
				tbP2.Value = fliptbp3;
				tbP3.Value = fliptbp2;
				tbP4.Value = fliptbp1;
				break;

				// Linear and smooth: all five points reverse order.
				case 1:
				tbP1.Value = fliptbp5;
				tbP2.Value = fliptbp4;
				tbP3.Value = fliptbp3;
				tbP4.Value = fliptbp2;
				tbP5.Value = fliptbp1;
				break;

				case 2:
				tbP1.Value = fliptbp5;
				tbP2.Value = fliptbp4;
				tbP3.Value = fliptbp3;
				tbP4.Value = fliptbp2;
				tbP5.Value = fliptbp1;
				break;
			}

			return;
		}

		/// <summary>
		/// Shifts every pitch by the same amount and passes each result through Glob.MinMax with
		/// the track bar limits. Each track bar change redraws.
		/// </summary>
		private void btDec5_Click( object sender, System.EventArgs e )
		{
			tbP1.Value = Glob.MinMax( (tbP1.Value - 5), -100, 100 );
			tbP2.Value = Glob.MinMax( (tbP2.Value - 5), -100, 100 );
			tbP3.Value = Glob.MinMax( (tbP3.Value - 5), -100, 100 );
			tbP4.Value = Glob.MinMax( (tbP4.Value - 5), -100, 100 );
			tbP5.Value = Glob.MinMax( (tbP5.Value - 5), -100, 100 );
			return;
		}

		private void btInc5_Click( object sender, System.EventArgs e )
		{
			tbP1.Value = Glob.MinMax( (tbP1.Value + 5), -100, 100 );
			tbP2.Value = Glob.MinMax( (tbP2.Value + 5), -100, 100 );
			tbP3.Value = Glob.MinMax( (tbP3.Value + 5), -100, 100 );
			tbP4.Value = Glob.MinMax( (tbP4.Value + 5), -100, 100 );
			tbP5.Value = Glob.MinMax( (tbP5.Value + 5), -100, 100 );
			return;
		}

		private void btDec1_Click( object sender, System.EventArgs e )
		{
			tbP1.Value = Glob.MinMax( (tbP1.Value - 1), -100, 100 );
			tbP2.Value = Glob.MinMax( (tbP2.Value - 1), -100, 100 );
			tbP3.Value = Glob.MinMax( (tbP3.Value - 1), -100, 100 );
			tbP4.Value = Glob.MinMax( (tbP4.Value - 1), -100, 100 );
			tbP5.Value = Glob.MinMax( (tbP5.Value - 1), -100, 100 );
			return;
		}

		private void btInc1_Click( object sender, System.EventArgs e )
		{
			tbP1.Value = Glob.MinMax( (tbP1.Value + 1), -100, 100 );
			tbP2.Value = Glob.MinMax( (tbP2.Value + 1), -100, 100 );
			tbP3.Value = Glob.MinMax( (tbP3.Value + 1), -100, 100 );
			tbP4.Value = Glob.MinMax( (tbP4.Value + 1), -100, 100 );
			tbP5.Value = Glob.MinMax( (tbP5.Value + 1), -100, 100 );
			return;
		}

		/// <summary>
		/// Switches to linear and places points 2 to 4 on the line through points 1 and 5, using
		/// slope m1 and intercept m3.
		/// </summary>
		private void btMakeLinear_Click( object sender, System.EventArgs e )
		{
			int i = 0;
			int j = 0;
			int k = 0;

			double m1 = 0;
			double m3 = 0;

			if( MessageBox.Show( "Change the points 2-4 to make a straight line between point 1 and point 5?",
				"Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
			{
				cbType.SelectedIndex = 1;
				// Multiplying by 1f forces floating-point division. Example: P1 = 0 and P5 = 100
				// over V1 = 0 and V5 = 127 give m1 ≈ 0.787 and m3 = 0. V3 = 64 then gives 50.4,
				// truncated to 50.
				m1 = (ValueP5 - ValueP1) / ((ValueV5 - ValueV1) * 1f);
				m3 = ValueP1 - m1 * ValueV1;
				// The cast truncates toward zero before the range limit is applied.
				i = Glob.MinMax( (int) (ValueV2 * m1 + m3), -100, 100 );
				j = Glob.MinMax( (int) (ValueV3 * m1 + m3), -100, 100 );
				k = Glob.MinMax( (int) (ValueV4 * m1 + m3), -100, 100 );
				tbP2.Value = i;
				tbP3.Value = j;
				tbP4.Value = k;
			}

			return;
		}

		/// <summary>
		/// Switches to the constant type and loads pitches 1 to 5 from entries 7 to 11 of
		/// Glob.PitchTableMajorScale.
		/// </summary>
		private void btMajorScale_Click( object sender, System.EventArgs e )
		{
			if( MessageBox.Show( "Change the pitches into the first part of a major scale?",
				"Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
			{
				cbType.SelectedIndex = 0;

				tbP1.Value = Glob.PitchTableMajorScale[7];
				tbP2.Value = Glob.PitchTableMajorScale[8];
				tbP3.Value = Glob.PitchTableMajorScale[9];
				tbP4.Value = Glob.PitchTableMajorScale[10];
				tbP5.Value = Glob.PitchTableMajorScale[11];
			}
		}

		/// <summary>
		/// Disposes the designer component container when disposing, then the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.Button btSaveToFile;
		private System.Windows.Forms.Button btLoadFromFile;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.ComboBox cbCurve;
		private System.Windows.Forms.PictureBox pbCurve;
		private System.Windows.Forms.Label lP1;
		private System.Windows.Forms.TrackBar tbP1;
		private System.Windows.Forms.TextBox tbV1;
		private System.Windows.Forms.Button bt0P1;
		private System.Windows.Forms.Button btNoteP1;
		private System.Windows.Forms.Button btNoteP2;
		private System.Windows.Forms.Button bt0P2;
		private System.Windows.Forms.TextBox tbV2;
		private System.Windows.Forms.Label lP2;
		private System.Windows.Forms.TrackBar tbP2;
		private System.Windows.Forms.Button btNoteP3;
		private System.Windows.Forms.Button bt0P3;
		private System.Windows.Forms.TextBox tbV3;
		private System.Windows.Forms.Label lP3;
		private System.Windows.Forms.TrackBar tbP3;
		private System.Windows.Forms.Button btNoteP4;
		private System.Windows.Forms.Button bt0P4;
		private System.Windows.Forms.TextBox tbV4;
		private System.Windows.Forms.Label lP4;
		private System.Windows.Forms.TrackBar tbP4;
		private System.Windows.Forms.Button btNoteP5;
		private System.Windows.Forms.Button bt0P5;
		private System.Windows.Forms.TextBox tbV5;
		private System.Windows.Forms.Label lP5;
		private System.Windows.Forms.TrackBar tbP5;
		private System.Windows.Forms.Button btDefaultV;
		private System.Windows.Forms.Button btDefaultP;
		private System.Windows.Forms.Label lType;
		private System.Windows.Forms.ComboBox cbType;
		private System.Windows.Forms.GroupBox gbFlip;
		private System.Windows.Forms.Button btFlipVertical;
		private System.Windows.Forms.Button btFlipHorizontal;
		private System.Windows.Forms.GroupBox gbChangeAllValues;
		private System.Windows.Forms.Button btInc5;
		private System.Windows.Forms.Button btInc1;
		private System.Windows.Forms.Button btDec1;
		private System.Windows.Forms.Button btDec5;
		private System.Windows.Forms.Button btMakeLinear;
		private System.Windows.Forms.Button btMajorScale;
		/// <summary>
		/// Designer container; Dispose releases it when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the controls. tbP1..tbP5 get the -100..100 range the clamps above rely on,
		/// pbCurve gets the 128 by 201 size the bitmap copies, and cbCurve and cbType get the lists
		/// whose indices the handlers use.
		/// </summary>
		private void InitializeComponent()
		{
			this.btSaveToFile = new System.Windows.Forms.Button();
			this.btLoadFromFile = new System.Windows.Forms.Button();
			this.btSave = new System.Windows.Forms.Button();
			this.btOpen = new System.Windows.Forms.Button();
			this.cbCurve = new System.Windows.Forms.ComboBox();
			this.pbCurve = new System.Windows.Forms.PictureBox();
			this.lP1 = new System.Windows.Forms.Label();
			this.tbP1 = new System.Windows.Forms.TrackBar();
			this.tbV1 = new System.Windows.Forms.TextBox();
			this.bt0P1 = new System.Windows.Forms.Button();
			this.btNoteP1 = new System.Windows.Forms.Button();
			this.btNoteP2 = new System.Windows.Forms.Button();
			this.bt0P2 = new System.Windows.Forms.Button();
			this.tbV2 = new System.Windows.Forms.TextBox();
			this.lP2 = new System.Windows.Forms.Label();
			this.tbP2 = new System.Windows.Forms.TrackBar();
			this.btNoteP3 = new System.Windows.Forms.Button();
			this.bt0P3 = new System.Windows.Forms.Button();
			this.tbV3 = new System.Windows.Forms.TextBox();
			this.lP3 = new System.Windows.Forms.Label();
			this.tbP3 = new System.Windows.Forms.TrackBar();
			this.btNoteP4 = new System.Windows.Forms.Button();
			this.bt0P4 = new System.Windows.Forms.Button();
			this.tbV4 = new System.Windows.Forms.TextBox();
			this.lP4 = new System.Windows.Forms.Label();
			this.tbP4 = new System.Windows.Forms.TrackBar();
			this.btNoteP5 = new System.Windows.Forms.Button();
			this.bt0P5 = new System.Windows.Forms.Button();
			this.tbV5 = new System.Windows.Forms.TextBox();
			this.lP5 = new System.Windows.Forms.Label();
			this.tbP5 = new System.Windows.Forms.TrackBar();
			this.btDefaultV = new System.Windows.Forms.Button();
			this.btDefaultP = new System.Windows.Forms.Button();
			this.lType = new System.Windows.Forms.Label();
			this.cbType = new System.Windows.Forms.ComboBox();
			this.gbFlip = new System.Windows.Forms.GroupBox();
			this.btFlipVertical = new System.Windows.Forms.Button();
			this.btFlipHorizontal = new System.Windows.Forms.Button();
			this.gbChangeAllValues = new System.Windows.Forms.GroupBox();
			this.btInc5 = new System.Windows.Forms.Button();
			this.btInc1 = new System.Windows.Forms.Button();
			this.btDec1 = new System.Windows.Forms.Button();
			this.btDec5 = new System.Windows.Forms.Button();
			this.btMakeLinear = new System.Windows.Forms.Button();
			this.btMajorScale = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pbCurve)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbP1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbP2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbP3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbP4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbP5)).BeginInit();
			this.gbFlip.SuspendLayout();
			this.gbChangeAllValues.SuspendLayout();
			this.SuspendLayout();
			// 
			// btSaveToFile
			// 
			this.btSaveToFile.Location = new System.Drawing.Point( 403, 12 );
			this.btSaveToFile.Name = "btSaveToFile";
			this.btSaveToFile.Size = new System.Drawing.Size( 77, 24 );
			this.btSaveToFile.TabIndex = 4;
			this.btSaveToFile.Text = "Save to file";
			this.btSaveToFile.UseVisualStyleBackColor = true;
			this.btSaveToFile.Click += new System.EventHandler( this.btSaveToFile_Click );
			// 
			// btLoadFromFile
			// 
			this.btLoadFromFile.Location = new System.Drawing.Point( 312, 12 );
			this.btLoadFromFile.Name = "btLoadFromFile";
			this.btLoadFromFile.Size = new System.Drawing.Size( 85, 24 );
			this.btLoadFromFile.TabIndex = 3;
			this.btLoadFromFile.Text = "Load from file";
			this.btLoadFromFile.UseVisualStyleBackColor = true;
			this.btLoadFromFile.Click += new System.EventHandler( this.btLoadFromFile_Click );
			// 
			// btSave
			// 
			this.btSave.Location = new System.Drawing.Point( 205, 12 );
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size( 53, 24 );
			this.btSave.TabIndex = 2;
			this.btSave.Text = "Save";
			this.btSave.UseVisualStyleBackColor = true;
			this.btSave.Click += new System.EventHandler( this.btSave_Click );
			// 
			// btOpen
			// 
			this.btOpen.Location = new System.Drawing.Point( 146, 12 );
			this.btOpen.Name = "btOpen";
			this.btOpen.Size = new System.Drawing.Size( 53, 24 );
			this.btOpen.TabIndex = 1;
			this.btOpen.Text = "Open";
			this.btOpen.UseVisualStyleBackColor = true;
			this.btOpen.Click += new System.EventHandler( this.btOpen_Click );
			// 
			// cbCurve
			// 
			this.cbCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCurve.FormattingEnabled = true;
			this.cbCurve.Items.AddRange( new object[] { "-", "User curve 1 (C7)", "User curve 2 (C8)", "User curve 3 (C9)"} );
			this.cbCurve.Location = new System.Drawing.Point( 12, 14 );
			this.cbCurve.Name = "cbCurve";
			this.cbCurve.Size = new System.Drawing.Size( 128, 21 );
			this.cbCurve.TabIndex = 0;
			// 
			// pbCurve
			// 
			this.pbCurve.Location = new System.Drawing.Point( 12, 56 );
			this.pbCurve.Name = "pbCurve";
			this.pbCurve.Size = new System.Drawing.Size( 128, 201 );
			this.pbCurve.TabIndex = 26;
			this.pbCurve.TabStop = false;
			// 
			// lP1
			// 
			this.lP1.Location = new System.Drawing.Point( 151, 92 );
			this.lP1.Name = "lP1";
			this.lP1.Size = new System.Drawing.Size( 45, 18 );
			this.lP1.TabIndex = 34;
			this.lP1.Text = "0";
			this.lP1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbP1
			// 
			this.tbP1.Location = new System.Drawing.Point( 154, 113 );
			this.tbP1.Maximum = 100;
			this.tbP1.Minimum = -100;
			this.tbP1.Name = "tbP1";
			this.tbP1.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbP1.Size = new System.Drawing.Size( 45, 128 );
			this.tbP1.TabIndex = 11;
			this.tbP1.TickFrequency = 50;
			this.tbP1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbP1.ValueChanged += new System.EventHandler( this.tbP1_ValueChanged );
			// 
			// tbV1
			// 
			this.tbV1.Location = new System.Drawing.Point( 154, 56 );
			this.tbV1.Name = "tbV1";
			this.tbV1.ReadOnly = true;
			this.tbV1.Size = new System.Drawing.Size( 45, 20 );
			this.tbV1.TabIndex = 5;
			this.tbV1.TabStop = false;
			// 
			// bt0P1
			// 
			this.bt0P1.Location = new System.Drawing.Point( 154, 254 );
			this.bt0P1.Name = "bt0P1";
			this.bt0P1.Size = new System.Drawing.Size( 45, 24 );
			this.bt0P1.TabIndex = 25;
			this.bt0P1.Text = "0";
			this.bt0P1.UseVisualStyleBackColor = true;
			this.bt0P1.Click += new System.EventHandler( this.bt0P1_Click );
			// 
			// btNoteP1
			// 
			this.btNoteP1.Location = new System.Drawing.Point( 154, 284 );
			this.btNoteP1.Name = "btNoteP1";
			this.btNoteP1.Size = new System.Drawing.Size( 45, 24 );
			this.btNoteP1.TabIndex = 31;
			this.btNoteP1.Text = "Note";
			this.btNoteP1.UseVisualStyleBackColor = true;
			this.btNoteP1.Click += new System.EventHandler( this.btNoteP1_Click );
			// 
			// btNoteP2
			// 
			this.btNoteP2.Location = new System.Drawing.Point( 205, 284 );
			this.btNoteP2.Name = "btNoteP2";
			this.btNoteP2.Size = new System.Drawing.Size( 45, 24 );
			this.btNoteP2.TabIndex = 32;
			this.btNoteP2.Text = "Note";
			this.btNoteP2.UseVisualStyleBackColor = true;
			this.btNoteP2.Click += new System.EventHandler( this.btNoteP2_Click );
			// 
			// bt0P2
			// 
			this.bt0P2.Location = new System.Drawing.Point( 205, 254 );
			this.bt0P2.Name = "bt0P2";
			this.bt0P2.Size = new System.Drawing.Size( 45, 24 );
			this.bt0P2.TabIndex = 26;
			this.bt0P2.Text = "0";
			this.bt0P2.UseVisualStyleBackColor = true;
			this.bt0P2.Click += new System.EventHandler( this.bt0P2_Click );
			// 
			// tbV2
			// 
			this.tbV2.Location = new System.Drawing.Point( 205, 56 );
			this.tbV2.Name = "tbV2";
			this.tbV2.Size = new System.Drawing.Size( 45, 20 );
			this.tbV2.TabIndex = 6;
			this.tbV2.TextChanged += new System.EventHandler( this.tbV2_TextChanged );
			// 
			// lP2
			// 
			this.lP2.Location = new System.Drawing.Point( 202, 92 );
			this.lP2.Name = "lP2";
			this.lP2.Size = new System.Drawing.Size( 45, 18 );
			this.lP2.TabIndex = 40;
			this.lP2.Text = "0";
			this.lP2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbP2
			// 
			this.tbP2.Location = new System.Drawing.Point( 205, 113 );
			this.tbP2.Maximum = 100;
			this.tbP2.Minimum = -100;
			this.tbP2.Name = "tbP2";
			this.tbP2.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbP2.Size = new System.Drawing.Size( 45, 128 );
			this.tbP2.TabIndex = 12;
			this.tbP2.TickFrequency = 50;
			this.tbP2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbP2.ValueChanged += new System.EventHandler( this.tbP2_ValueChanged );
			// 
			// btNoteP3
			// 
			this.btNoteP3.Location = new System.Drawing.Point( 256, 284 );
			this.btNoteP3.Name = "btNoteP3";
			this.btNoteP3.Size = new System.Drawing.Size( 45, 24 );
			this.btNoteP3.TabIndex = 33;
			this.btNoteP3.Text = "Note";
			this.btNoteP3.UseVisualStyleBackColor = true;
			this.btNoteP3.Click += new System.EventHandler( this.btNoteP3_Click );
			// 
			// bt0P3
			// 
			this.bt0P3.Location = new System.Drawing.Point( 256, 254 );
			this.bt0P3.Name = "bt0P3";
			this.bt0P3.Size = new System.Drawing.Size( 45, 24 );
			this.bt0P3.TabIndex = 27;
			this.bt0P3.Text = "0";
			this.bt0P3.UseVisualStyleBackColor = true;
			this.bt0P3.Click += new System.EventHandler( this.bt0P3_Click );
			// 
			// tbV3
			// 
			this.tbV3.Location = new System.Drawing.Point( 256, 56 );
			this.tbV3.Name = "tbV3";
			this.tbV3.Size = new System.Drawing.Size( 45, 20 );
			this.tbV3.TabIndex = 7;
			this.tbV3.TextChanged += new System.EventHandler( this.tbV3_TextChanged );
			// 
			// lP3
			// 
			this.lP3.Location = new System.Drawing.Point( 253, 92 );
			this.lP3.Name = "lP3";
			this.lP3.Size = new System.Drawing.Size( 45, 18 );
			this.lP3.TabIndex = 46;
			this.lP3.Text = "0";
			this.lP3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbP3
			// 
			this.tbP3.Location = new System.Drawing.Point( 256, 113 );
			this.tbP3.Maximum = 100;
			this.tbP3.Minimum = -100;
			this.tbP3.Name = "tbP3";
			this.tbP3.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbP3.Size = new System.Drawing.Size( 45, 128 );
			this.tbP3.TabIndex = 13;
			this.tbP3.TickFrequency = 50;
			this.tbP3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbP3.ValueChanged += new System.EventHandler( this.tbP3_ValueChanged );
			// 
			// btNoteP4
			// 
			this.btNoteP4.Location = new System.Drawing.Point( 307, 284 );
			this.btNoteP4.Name = "btNoteP4";
			this.btNoteP4.Size = new System.Drawing.Size( 45, 24 );
			this.btNoteP4.TabIndex = 34;
			this.btNoteP4.Text = "Note";
			this.btNoteP4.UseVisualStyleBackColor = true;
			this.btNoteP4.Click += new System.EventHandler( this.btNoteP4_Click );
			// 
			// bt0P4
			// 
			this.bt0P4.Location = new System.Drawing.Point( 307, 254 );
			this.bt0P4.Name = "bt0P4";
			this.bt0P4.Size = new System.Drawing.Size( 45, 24 );
			this.bt0P4.TabIndex = 28;
			this.bt0P4.Text = "0";
			this.bt0P4.UseVisualStyleBackColor = true;
			this.bt0P4.Click += new System.EventHandler( this.bt0P4_Click );
			// 
			// tbV4
			// 
			this.tbV4.Location = new System.Drawing.Point( 307, 56 );
			this.tbV4.Name = "tbV4";
			this.tbV4.Size = new System.Drawing.Size( 45, 20 );
			this.tbV4.TabIndex = 8;
			this.tbV4.TextChanged += new System.EventHandler( this.tbV4_TextChanged );
			// 
			// lP4
			// 
			this.lP4.Location = new System.Drawing.Point( 304, 92 );
			this.lP4.Name = "lP4";
			this.lP4.Size = new System.Drawing.Size( 45, 18 );
			this.lP4.TabIndex = 52;
			this.lP4.Text = "0";
			this.lP4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbP4
			// 
			this.tbP4.Location = new System.Drawing.Point( 307, 113 );
			this.tbP4.Maximum = 100;
			this.tbP4.Minimum = -100;
			this.tbP4.Name = "tbP4";
			this.tbP4.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbP4.Size = new System.Drawing.Size( 45, 128 );
			this.tbP4.TabIndex = 14;
			this.tbP4.TickFrequency = 50;
			this.tbP4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbP4.ValueChanged += new System.EventHandler( this.tbP4_ValueChanged );
			// 
			// btNoteP5
			// 
			this.btNoteP5.Location = new System.Drawing.Point( 358, 284 );
			this.btNoteP5.Name = "btNoteP5";
			this.btNoteP5.Size = new System.Drawing.Size( 45, 24 );
			this.btNoteP5.TabIndex = 35;
			this.btNoteP5.Text = "Note";
			this.btNoteP5.UseVisualStyleBackColor = true;
			this.btNoteP5.Click += new System.EventHandler( this.btNoteP5_Click );
			// 
			// bt0P5
			// 
			this.bt0P5.Location = new System.Drawing.Point( 358, 254 );
			this.bt0P5.Name = "bt0P5";
			this.bt0P5.Size = new System.Drawing.Size( 45, 24 );
			this.bt0P5.TabIndex = 29;
			this.bt0P5.Text = "0";
			this.bt0P5.UseVisualStyleBackColor = true;
			this.bt0P5.Click += new System.EventHandler( this.bt0P5_Click );
			// 
			// tbV5
			// 
			this.tbV5.Location = new System.Drawing.Point( 358, 56 );
			this.tbV5.Name = "tbV5";
			this.tbV5.ReadOnly = true;
			this.tbV5.Size = new System.Drawing.Size( 45, 20 );
			this.tbV5.TabIndex = 9;
			this.tbV5.TabStop = false;
			// 
			// lP5
			// 
			this.lP5.Location = new System.Drawing.Point( 355, 92 );
			this.lP5.Name = "lP5";
			this.lP5.Size = new System.Drawing.Size( 45, 18 );
			this.lP5.TabIndex = 58;
			this.lP5.Text = "0";
			this.lP5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbP5
			// 
			this.tbP5.Location = new System.Drawing.Point( 358, 113 );
			this.tbP5.Maximum = 100;
			this.tbP5.Minimum = -100;
			this.tbP5.Name = "tbP5";
			this.tbP5.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbP5.Size = new System.Drawing.Size( 45, 128 );
			this.tbP5.TabIndex = 15;
			this.tbP5.TickFrequency = 50;
			this.tbP5.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbP5.ValueChanged += new System.EventHandler( this.tbP5_ValueChanged );
			// 
			// btDefaultV
			// 
			this.btDefaultV.Location = new System.Drawing.Point( 415, 56 );
			this.btDefaultV.Name = "btDefaultV";
			this.btDefaultV.Size = new System.Drawing.Size( 65, 24 );
			this.btDefaultV.TabIndex = 10;
			this.btDefaultV.Text = "Default";
			this.btDefaultV.UseVisualStyleBackColor = true;
			this.btDefaultV.Click += new System.EventHandler( this.btDefaultV_Click );
			// 
			// btDefaultP
			// 
			this.btDefaultP.Location = new System.Drawing.Point( 415, 254 );
			this.btDefaultP.Name = "btDefaultP";
			this.btDefaultP.Size = new System.Drawing.Size( 65, 24 );
			this.btDefaultP.TabIndex = 30;
			this.btDefaultP.Text = "Default";
			this.btDefaultP.UseVisualStyleBackColor = true;
			this.btDefaultP.Click += new System.EventHandler( this.btDefaultP_Click );
			// 
			// lType
			// 
			this.lType.AutoSize = true;
			this.lType.Location = new System.Drawing.Point( 12, 274 );
			this.lType.Name = "lType";
			this.lType.Size = new System.Drawing.Size( 31, 13 );
			this.lType.TabIndex = 65;
			this.lType.Text = "Type";
			// 
			// cbType
			// 
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.FormattingEnabled = true;
			this.cbType.Items.AddRange( new object[] { "Constant", "Linear", "Smooth"} );
			this.cbType.Location = new System.Drawing.Point( 49, 271 );
			this.cbType.Name = "cbType";
			this.cbType.Size = new System.Drawing.Size( 91, 21 );
			this.cbType.TabIndex = 24;
			this.cbType.SelectedIndexChanged += new System.EventHandler( this.cbType_SelectedIndexChanged );
			// 
			// gbFlip
			// 
			this.gbFlip.Controls.Add( this.btFlipVertical );
			this.gbFlip.Controls.Add( this.btFlipHorizontal );
			this.gbFlip.Location = new System.Drawing.Point( 409, 82 );
			this.gbFlip.Name = "gbFlip";
			this.gbFlip.Size = new System.Drawing.Size( 78, 80 );
			this.gbFlip.TabIndex = 16;
			this.gbFlip.TabStop = false;
			this.gbFlip.Text = "Flip";
			// 
			// btFlipVertical
			// 
			this.btFlipVertical.Location = new System.Drawing.Point( 6, 18 );
			this.btFlipVertical.Name = "btFlipVertical";
			this.btFlipVertical.Size = new System.Drawing.Size( 65, 24 );
			this.btFlipVertical.TabIndex = 17;
			this.btFlipVertical.Text = "Vertical";
			this.btFlipVertical.UseVisualStyleBackColor = true;
			this.btFlipVertical.Click += new System.EventHandler( this.btFlipVertical_Click );
			// 
			// btFlipHorizontal
			// 
			this.btFlipHorizontal.Location = new System.Drawing.Point( 6, 48 );
			this.btFlipHorizontal.Name = "btFlipHorizontal";
			this.btFlipHorizontal.Size = new System.Drawing.Size( 65, 24 );
			this.btFlipHorizontal.TabIndex = 18;
			this.btFlipHorizontal.Text = "Horizontal";
			this.btFlipHorizontal.UseVisualStyleBackColor = true;
			this.btFlipHorizontal.Click += new System.EventHandler( this.btFlipHorizontal_Click );
			// 
			// gbChangeAllValues
			// 
			this.gbChangeAllValues.Controls.Add( this.btInc5 );
			this.gbChangeAllValues.Controls.Add( this.btInc1 );
			this.gbChangeAllValues.Controls.Add( this.btDec1 );
			this.gbChangeAllValues.Controls.Add( this.btDec5 );
			this.gbChangeAllValues.Location = new System.Drawing.Point( 409, 168 );
			this.gbChangeAllValues.Name = "gbChangeAllValues";
			this.gbChangeAllValues.Size = new System.Drawing.Size( 78, 80 );
			this.gbChangeAllValues.TabIndex = 19;
			this.gbChangeAllValues.TabStop = false;
			this.gbChangeAllValues.Text = "Change all";
			// 
			// btInc5
			// 
			this.btInc5.Location = new System.Drawing.Point( 42, 19 );
			this.btInc5.Name = "btInc5";
			this.btInc5.Size = new System.Drawing.Size( 30, 24 );
			this.btInc5.TabIndex = 21;
			this.btInc5.Text = "+5";
			this.btInc5.UseVisualStyleBackColor = true;
			this.btInc5.Click += new System.EventHandler( this.btInc5_Click );
			// 
			// btInc1
			// 
			this.btInc1.Location = new System.Drawing.Point( 42, 49 );
			this.btInc1.Name = "btInc1";
			this.btInc1.Size = new System.Drawing.Size( 30, 24 );
			this.btInc1.TabIndex = 23;
			this.btInc1.Text = "+1";
			this.btInc1.UseVisualStyleBackColor = true;
			this.btInc1.Click += new System.EventHandler( this.btInc1_Click );
			// 
			// btDec1
			// 
			this.btDec1.Location = new System.Drawing.Point( 6, 49 );
			this.btDec1.Name = "btDec1";
			this.btDec1.Size = new System.Drawing.Size( 30, 24 );
			this.btDec1.TabIndex = 22;
			this.btDec1.Text = "-1";
			this.btDec1.UseVisualStyleBackColor = true;
			this.btDec1.Click += new System.EventHandler( this.btDec1_Click );
			// 
			// btDec5
			// 
			this.btDec5.Location = new System.Drawing.Point( 6, 19 );
			this.btDec5.Name = "btDec5";
			this.btDec5.Size = new System.Drawing.Size( 30, 24 );
			this.btDec5.TabIndex = 20;
			this.btDec5.Text = "-5";
			this.btDec5.UseVisualStyleBackColor = true;
			this.btDec5.Click += new System.EventHandler( this.btDec5_Click );
			// 
			// btMakeLinear
			// 
			this.btMakeLinear.Location = new System.Drawing.Point( 205, 314 );
			this.btMakeLinear.Name = "btMakeLinear";
			this.btMakeLinear.Size = new System.Drawing.Size( 147, 24 );
			this.btMakeLinear.TabIndex = 37;
			this.btMakeLinear.Text = "Make linear";
			this.btMakeLinear.UseVisualStyleBackColor = true;
			this.btMakeLinear.Click += new System.EventHandler( this.btMakeLinear_Click );
			// 
			// btMajorScale
			// 
			this.btMajorScale.Location = new System.Drawing.Point( 415, 284 );
			this.btMajorScale.Name = "btMajorScale";
			this.btMajorScale.Size = new System.Drawing.Size( 65, 24 );
			this.btMajorScale.TabIndex = 36;
			this.btMajorScale.Text = "Maj scale";
			this.btMajorScale.UseVisualStyleBackColor = true;
			this.btMajorScale.Click += new System.EventHandler( this.btMajorScale_Click );
			// 
			// FormUserPitchCurves
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 502, 351 );
			this.Controls.Add( this.btMajorScale );
			this.Controls.Add( this.btMakeLinear );
			this.Controls.Add( this.gbChangeAllValues );
			this.Controls.Add( this.gbFlip );
			this.Controls.Add( this.cbType );
			this.Controls.Add( this.lType );
			this.Controls.Add( this.btDefaultP );
			this.Controls.Add( this.btDefaultV );
			this.Controls.Add( this.btNoteP5 );
			this.Controls.Add( this.bt0P5 );
			this.Controls.Add( this.tbV5 );
			this.Controls.Add( this.lP5 );
			this.Controls.Add( this.tbP5 );
			this.Controls.Add( this.btNoteP4 );
			this.Controls.Add( this.bt0P4 );
			this.Controls.Add( this.tbV4 );
			this.Controls.Add( this.lP4 );
			this.Controls.Add( this.tbP4 );
			this.Controls.Add( this.btNoteP3 );
			this.Controls.Add( this.bt0P3 );
			this.Controls.Add( this.tbV3 );
			this.Controls.Add( this.lP3 );
			this.Controls.Add( this.tbP3 );
			this.Controls.Add( this.btNoteP2 );
			this.Controls.Add( this.bt0P2 );
			this.Controls.Add( this.tbV2 );
			this.Controls.Add( this.lP2 );
			this.Controls.Add( this.tbP2 );
			this.Controls.Add( this.btNoteP1 );
			this.Controls.Add( this.bt0P1 );
			this.Controls.Add( this.tbV1 );
			this.Controls.Add( this.lP1 );
			this.Controls.Add( this.tbP1 );
			this.Controls.Add( this.pbCurve );
			this.Controls.Add( this.btSaveToFile );
			this.Controls.Add( this.btLoadFromFile );
			this.Controls.Add( this.btSave );
			this.Controls.Add( this.btOpen );
			this.Controls.Add( this.cbCurve );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormUserPitchCurves";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit user pitch curves";
			this.Shown += new System.EventHandler( this.FormUserPitchCurves_Shown );
			((System.ComponentModel.ISupportInitialize)(this.pbCurve)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbP1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbP2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbP3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbP4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbP5)).EndInit();
			this.gbFlip.ResumeLayout( false );
			this.gbChangeAllValues.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion
	}
}
