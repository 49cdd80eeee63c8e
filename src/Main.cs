/*
 * Displays a set value and a measured value as tilting beams, each tied to a vertical track bar
 * with range -30 to 30, and can log both values into an Excel sheet. Moving the set-value bar
 * writes the number into its text box and an offset copy into the Terminal form's send box, then
 * redraws its picture. Text arriving in the measured-value box moves that bar, redraws its picture
 * and copies the number to the Terminal form's receive box. Both paint handlers read track bar
 * positions, never the text boxes. The Excel instance made in the constructor is shared by
 * Button1, which prepares a sheet, and by the 50 ms timer that Button2 starts and Button3 stops.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing.Drawing2D;

namespace Ausgleichssystem
{
	/// <summary>
	/// Controls are reached through properties whose setters attach the event handlers, so
	/// InitializeComponent must assign through those properties, not the backing fields, for any
	/// handler to run.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Main : Form
	{
		
	//Form überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
	[DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
			// components holds Timer1, which was created with it; the controls themselves are
			// disposed by base.Dispose through the Controls collection.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Wird vom Windows Form-Designer benötigt.
		private System.ComponentModel.IContainer components;
		[AccessedThroughProperty("HilfeToolStripMenuItem")]
		private ToolStripMenuItem _HilfeToolStripMenuItem;
		[AccessedThroughProperty("HilfeToolStripMenuItem1")]
		private ToolStripMenuItem _HilfeToolStripMenuItem1;
		[AccessedThroughProperty("InfoToolStripMenuItem")]
		private ToolStripMenuItem _InfoToolStripMenuItem;
		[AccessedThroughProperty("SupportToolStripMenuItem")]
		private ToolStripMenuItem _SupportToolStripMenuItem;
		[AccessedThroughProperty("TrackBarSoll")]
		private TrackBar _TrackBarSoll;
		[AccessedThroughProperty("PictureBoxIst")]
		private PictureBox _PictureBoxIst;
		[AccessedThroughProperty("PictureBoxSoll")]
		private PictureBox _PictureBoxSoll;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("TrackBarIst")]
		private TrackBar _TrackBarIst;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("TextBoxSoll")]
		private TextBox _TextBoxSoll;
		[AccessedThroughProperty("TextBoxIst")]
		private TextBox _TextBoxIst;
		[AccessedThroughProperty("Label4")]
		private Label _Label4;
		[AccessedThroughProperty("Label3")]
		private Label _Label3;
		[AccessedThroughProperty("MenuStrip1")]
		private MenuStrip _MenuStrip1;
		[AccessedThroughProperty("ToolStripMenuItem1")]
		private ToolStripMenuItem _ToolStripMenuItem1;
		[AccessedThroughProperty("DateiToolStripMenuItem")]
		private ToolStripMenuItem _DateiToolStripMenuItem;
		[AccessedThroughProperty("BeendenToolStripMenuItem")]
		private ToolStripMenuItem _BeendenToolStripMenuItem;
		[AccessedThroughProperty("EinstellungenToolStripMenuItem")]
		private ToolStripMenuItem _EinstellungenToolStripMenuItem;
		[AccessedThroughProperty("TerminalToolStripMenuItem1")]
		private ToolStripMenuItem _TerminalToolStripMenuItem1;
		[AccessedThroughProperty("Button1")]
		private Button _Button1;
		[AccessedThroughProperty("Button2")]
		private Button _Button2;
		[AccessedThroughProperty("Button3")]
		private Button _Button3;
		[AccessedThroughProperty("Timer1")]
		private global::System.Windows.Forms.Timer _Timer1;
		//Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Sie kann mit dem Windows Form-Designer modifiziert werden.
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.HilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HilfeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.InfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TrackBarSoll = new System.Windows.Forms.TrackBar();
			this.PictureBoxIst = new System.Windows.Forms.PictureBox();
			this.PictureBoxSoll = new System.Windows.Forms.PictureBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.TrackBarIst = new System.Windows.Forms.TrackBar();
			this.Label1 = new System.Windows.Forms.Label();
			this.TextBoxSoll = new System.Windows.Forms.TextBox();
			this.TextBoxIst = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.DateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BeendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TerminalToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.TrackBarSoll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxSoll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarIst)).BeginInit();
			this.MenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//HilfeToolStripMenuItem
			this.HilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.HilfeToolStripMenuItem1, this.InfoToolStripMenuItem, this.SupportToolStripMenuItem});
			this.HilfeToolStripMenuItem.Name = "HilfeToolStripMenuItem";
			this.HilfeToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.HilfeToolStripMenuItem.Text = "Hilfe";
			//HilfeToolStripMenuItem1
			this.HilfeToolStripMenuItem1.Name = "HilfeToolStripMenuItem1";
			this.HilfeToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
			this.HilfeToolStripMenuItem1.Text = "Hilfe";
			//InfoToolStripMenuItem
			this.InfoToolStripMenuItem.Name = "InfoToolStripMenuItem";
			this.InfoToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.InfoToolStripMenuItem.Text = "Info";
			//SupportToolStripMenuItem
			this.SupportToolStripMenuItem.Name = "SupportToolStripMenuItem";
			this.SupportToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.SupportToolStripMenuItem.Text = "Support";
			//TrackBarSoll
			this.TrackBarSoll.Location = new System.Drawing.Point(114, 106);
			this.TrackBarSoll.Maximum = 30;
			this.TrackBarSoll.Minimum = -30;
			this.TrackBarSoll.Name = "TrackBarSoll";
			this.TrackBarSoll.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.TrackBarSoll.Size = new System.Drawing.Size(42, 187);
			this.TrackBarSoll.TabIndex = 26;
			this.TrackBarSoll.TickStyle = System.Windows.Forms.TickStyle.Both;
			//PictureBoxIst
			this.PictureBoxIst.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.PictureBoxIst.Location = new System.Drawing.Point(258, 332);
			this.PictureBoxIst.Name = "PictureBoxIst";
			this.PictureBoxIst.Size = new System.Drawing.Size(200, 200);
			this.PictureBoxIst.TabIndex = 25;
			this.PictureBoxIst.TabStop = false;
			//PictureBoxSoll
			this.PictureBoxSoll.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.PictureBoxSoll.Location = new System.Drawing.Point(8, 332);
			this.PictureBoxSoll.Name = "PictureBoxSoll";
			this.PictureBoxSoll.Size = new System.Drawing.Size(200, 200);
			this.PictureBoxSoll.TabIndex = 24;
			this.PictureBoxSoll.TabStop = false;
			//Label2
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(255, 174);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(77, 13);
			this.Label2.TabIndex = 20;
			this.Label2.Text = "Winkel in Grad";
			//TrackBarIst
			this.TrackBarIst.Location = new System.Drawing.Point(364, 106);
			this.TrackBarIst.Maximum = 30;
			this.TrackBarIst.Minimum = -30;
			this.TrackBarIst.Name = "TrackBarIst";
			this.TrackBarIst.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.TrackBarIst.Size = new System.Drawing.Size(42, 187);
			this.TrackBarIst.TabIndex = 19;
			this.TrackBarIst.TickStyle = System.Windows.Forms.TickStyle.Both;
			//Label1
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(5, 174);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(77, 13);
			this.Label1.TabIndex = 17;
			this.Label1.Text = "Winkel in Grad";
			//TextBoxSoll
			this.TextBoxSoll.Location = new System.Drawing.Point(8, 190);
			this.TextBoxSoll.Name = "TextBoxSoll";
			this.TextBoxSoll.Size = new System.Drawing.Size(100, 20);
			this.TextBoxSoll.TabIndex = 16;
			this.TextBoxSoll.Text = "0";
			//TextBoxIst
			this.TextBoxIst.Location = new System.Drawing.Point(258, 190);
			this.TextBoxIst.Name = "TextBoxIst";
			this.TextBoxIst.Size = new System.Drawing.Size(100, 20);
			this.TextBoxIst.TabIndex = 18;
			this.TextBoxIst.Text = "0";
			//Label4
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(5, 66);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(60, 13);
			this.Label4.TabIndex = 22;
			this.Label4.Text = "SOLL-Wert";
			//Label3
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(255, 66);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(50, 13);
			this.Label3.TabIndex = 21;
			this.Label3.Text = "IST-Wert";
			//MenuStrip1
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.DateiToolStripMenuItem, this.EinstellungenToolStripMenuItem, this.HilfeToolStripMenuItem});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(637, 24);
			this.MenuStrip1.TabIndex = 23;
			this.MenuStrip1.Text = "MenuStrip1";
			//DateiToolStripMenuItem
			this.DateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.BeendenToolStripMenuItem});
			this.DateiToolStripMenuItem.Name = "DateiToolStripMenuItem";
			this.DateiToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.DateiToolStripMenuItem.Text = "Datei";
			//BeendenToolStripMenuItem
			this.BeendenToolStripMenuItem.Name = "BeendenToolStripMenuItem";
			this.BeendenToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
			this.BeendenToolStripMenuItem.Text = "Beenden";
			//EinstellungenToolStripMenuItem
			this.EinstellungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.TerminalToolStripMenuItem1});
			this.EinstellungenToolStripMenuItem.Name = "EinstellungenToolStripMenuItem";
			this.EinstellungenToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
			this.EinstellungenToolStripMenuItem.Text = "Einstellungen";
			//TerminalToolStripMenuItem1
			this.TerminalToolStripMenuItem1.Name = "TerminalToolStripMenuItem1";
			this.TerminalToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
			this.TerminalToolStripMenuItem1.Text = "Terminal";
			//ToolStripMenuItem1
			this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
			this.ToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
			this.ToolStripMenuItem1.Text = "Senden Empfangen";
			//Button1
			this.Button1.Location = new System.Drawing.Point(482, 118);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(141, 23);
			this.Button1.TabIndex = 27;
			this.Button1.Text = "Tabelle öffnen";
			this.Button1.UseVisualStyleBackColor = true;
			//Button2
			this.Button2.Location = new System.Drawing.Point(482, 159);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(141, 23);
			this.Button2.TabIndex = 28;
			this.Button2.Text = "Aufzeichnung starten";
			this.Button2.UseVisualStyleBackColor = true;
			//Button3
			this.Button3.Location = new System.Drawing.Point(482, 203);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(141, 23);
			this.Button3.TabIndex = 29;
			this.Button3.Text = "Aufzeichnung beenden";
			this.Button3.UseVisualStyleBackColor = true;
			//Timer1
			this.Timer1.Interval = 50;
			//Main
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(637, 560);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.TrackBarSoll);
			this.Controls.Add(this.PictureBoxIst);
			this.Controls.Add(this.PictureBoxSoll);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.TrackBarIst);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBoxSoll);
			this.Controls.Add(this.TextBoxIst);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.MenuStrip1);
			this.Name = "Main";
			this.Text = "Ausgleichssystem";
			((System.ComponentModel.ISupportInitialize)(this.TrackBarSoll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxSoll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarIst)).EndInit();
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		internal virtual ToolStripMenuItem HilfeToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _HilfeToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _HilfeToolStripMenuItem = value; }
		}
		
		internal virtual ToolStripMenuItem HilfeToolStripMenuItem1 {
			[DebuggerNonUserCode()]
			get { return _HilfeToolStripMenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _HilfeToolStripMenuItem1 = value; }
		}
		
		internal virtual ToolStripMenuItem InfoToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _InfoToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _InfoToolStripMenuItem = value; }
		}
		
		internal virtual ToolStripMenuItem SupportToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _SupportToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _SupportToolStripMenuItem = value; }
		}
		
		internal virtual TrackBar TrackBarSoll {
			[DebuggerNonUserCode()]
			get { return _TrackBarSoll; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				// Detaching from the old control before storing the new one keeps exactly one
				// Scroll subscription when the control is replaced, and assigning null just
				// detaches; the other event-wiring setters follow the same pattern.
				if (_TrackBarSoll != null) {
					_TrackBarSoll.Scroll -= TrackBarSoll_Scroll;
				}
				_TrackBarSoll = value;
				if (_TrackBarSoll != null) {
					_TrackBarSoll.Scroll += TrackBarSoll_Scroll;
				}
			}
		}
		
		internal virtual PictureBox PictureBoxIst {
			[DebuggerNonUserCode()]
			get { return _PictureBoxIst; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_PictureBoxIst != null) {
					_PictureBoxIst.Paint -= PictureBoxIst_Paint;
				}
				_PictureBoxIst = value;
				if (_PictureBoxIst != null) {
					_PictureBoxIst.Paint += PictureBoxIst_Paint;
				}
			}
		}
		
		internal virtual PictureBox PictureBoxSoll {
			[DebuggerNonUserCode()]
			get { return _PictureBoxSoll; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_PictureBoxSoll != null) {
					_PictureBoxSoll.Paint -= PictureBoxSoll_Paint;
				}
				_PictureBoxSoll = value;
				if (_PictureBoxSoll != null) {
					_PictureBoxSoll.Paint += PictureBoxSoll_Paint;
				}
			}
		}
		
		internal virtual Label Label2 {
			[DebuggerNonUserCode()]
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label2 = value; }
		}
		
		internal virtual TrackBar TrackBarIst {
			[DebuggerNonUserCode()]
			get { return _TrackBarIst; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_TrackBarIst != null) {
					_TrackBarIst.Scroll -= TrackBarIst_Scroll;
				}
				_TrackBarIst = value;
				if (_TrackBarIst != null) {
					_TrackBarIst.Scroll += TrackBarIst_Scroll;
				}
			}
		}
		
		internal virtual Label Label1 {
			[DebuggerNonUserCode()]
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label1 = value; }
		}
		
		internal virtual TextBox TextBoxSoll {
			[DebuggerNonUserCode()]
			get { return _TextBoxSoll; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_TextBoxSoll != null) {
					_TextBoxSoll.TextChanged -= TextBoxSoll_TextChanged;
				}
				_TextBoxSoll = value;
				if (_TextBoxSoll != null) {
					_TextBoxSoll.TextChanged += TextBoxSoll_TextChanged;
				}
			}
		}
		
		internal virtual TextBox TextBoxIst {
			[DebuggerNonUserCode()]
			get { return _TextBoxIst; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_TextBoxIst != null) {
					_TextBoxIst.TextChanged -= TextBoxIst_TextChanged;
				}
				_TextBoxIst = value;
				if (_TextBoxIst != null) {
					_TextBoxIst.TextChanged += TextBoxIst_TextChanged;
				}
			}
		}
		
		internal virtual Label Label4 {
			[DebuggerNonUserCode()]
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label4 = value; }
		}
		
		internal virtual Label Label3 {
			[DebuggerNonUserCode()]
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label3 = value; }
		}
		
		internal virtual MenuStrip MenuStrip1 {
			[DebuggerNonUserCode()]
			get { return _MenuStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _MenuStrip1 = value; }
		}
		
		internal virtual ToolStripMenuItem ToolStripMenuItem1 {
			[DebuggerNonUserCode()]
			get { return _ToolStripMenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _ToolStripMenuItem1 = value; }
		}
		
		internal virtual ToolStripMenuItem DateiToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _DateiToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _DateiToolStripMenuItem = value; }
		}
		
		internal virtual ToolStripMenuItem BeendenToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _BeendenToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_BeendenToolStripMenuItem != null) {
					_BeendenToolStripMenuItem.Click -= BeendenToolStripMenuItem_Click;
				}
				_BeendenToolStripMenuItem = value;
				if (_BeendenToolStripMenuItem != null) {
					_BeendenToolStripMenuItem.Click += BeendenToolStripMenuItem_Click;
				}
			}
		}
		
		internal virtual ToolStripMenuItem EinstellungenToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _EinstellungenToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _EinstellungenToolStripMenuItem = value; }
		}
		
		internal virtual ToolStripMenuItem TerminalToolStripMenuItem1 {
			[DebuggerNonUserCode()]
			get { return _TerminalToolStripMenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_TerminalToolStripMenuItem1 != null) {
					_TerminalToolStripMenuItem1.Click -= TerminalToolStripMenuItem1_Click;
				}
				_TerminalToolStripMenuItem1 = value;
				if (_TerminalToolStripMenuItem1 != null) {
					_TerminalToolStripMenuItem1.Click += TerminalToolStripMenuItem1_Click;
				}
			}
		}
		
		internal virtual Button Button1 {
			[DebuggerNonUserCode()]
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_Button1 != null) {
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += Button1_Click;
				}
			}
		}
		
		internal virtual Button Button2 {
			[DebuggerNonUserCode()]
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_Button2 != null) {
					_Button2.Click -= Button2_Click;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += Button2_Click;
				}
			}
		}
		
		internal virtual Button Button3 {
			[DebuggerNonUserCode()]
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_Button3 != null) {
					_Button3.Click -= Button3_Click;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += Button3_Click;
				}
			}
		}
		
		internal virtual global::System.Windows.Forms.Timer Timer1 {
			[DebuggerNonUserCode()]
			get { return _Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				if (_Timer1 != null) {
					_Timer1.Tick -= Timer1_Tick;
				}
				_Timer1 = value;
				if (_Timer1 != null) {
					_Timer1.Tick += Timer1_Tick;
				}
			}
		}

		
		public Main()
		{
			// Excel is started before any control exists, so if the COM class cannot be created
			// the constructor throws and the form is never built; an automation instance stays
			// hidden until Button1 sets Visible.
			Excel = new global::Excel.ApplicationClass();
			InitializeComponent();
		}
		
		public string zahlTrackBar;
		/// <summary>
		/// Shared by Button1_Click and Timer1_Tick; its ActiveCell is the write position while
		/// recording.
		/// </summary>
		public global::Excel.Application Excel;
		
		private void TextBoxSoll_TextChanged(object sender, System.EventArgs e)
		{
			// Runs both when TrackBarSoll_Scroll writes the text and when the user types; because
			// PictureBoxSoll_Paint reads TrackBarSoll.Value, typed text alone does not change the
			// drawn angle.
			try {
				PictureBoxSoll.Refresh();
			} catch (Exception exc) {
				// Like the other catch blocks, this sets and then clears the VB error state, so
				// any exception is dropped without a message.
				ProjectData.SetProjectError(exc);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Draws a 150-pixel beam through the centre (100,100) of the 200×200 box as two 75-pixel
		/// halves: blue towards angle 180−v and red towards angle v, where v is the bar value in
		/// degrees. Screen y grows downward, so the left end uses 100 − sin and the right end 100 +
		/// sin, which keeps both halves on one straight line.
		/// </summary>
		private void PictureBoxSoll_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int xLinks;
			int yLinks;
			int xRechts;
			int yRechts;
			
			// For v = 10 the left end is (100 + cos170°·75, 100 − sin170°·75) = (26, 87) and the
			// right end is (100 + cos10°·75, 100 + sin10°·75) = (174, 113), so positive values
			// raise the left side; v = 0 gives a level beam from (25,100) to (175,100).
			xLinks = 180 - TrackBarSoll.Value;
			xLinks = (int)System.Math.Round(100.0 + System.Math.Cos((xLinks * Math.PI) / 180.0) * 75.0);
			
			yLinks = 180 - TrackBarSoll.Value;
			yLinks = (int)System.Math.Round(100.0 - System.Math.Sin((yLinks * Math.PI) / 180.0) * 75.0);
			
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			using (Pen pen = new Pen(Color.Blue, 5f)) {
				e.Graphics.DrawLine(pen, 100, 100, xLinks, yLinks);
			}
			
			xRechts = TrackBarSoll.Value;
			xRechts = (int)System.Math.Round(100.0 + System.Math.Cos((xRechts * Math.PI) / 180.0) * 75.0);
			
			yRechts = TrackBarSoll.Value;
			yRechts = (int)System.Math.Round(100.0 + System.Math.Sin((yRechts * Math.PI) / 180.0) * 75.0);
			
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			using (Pen pen = new Pen(Color.Red, 5f)) {
				e.Graphics.DrawLine(pen, 100, 100, xRechts, yRechts);
			}
			
		}
		
		/// <summary>
		/// Holds the last set value written by TrackBarSoll_Scroll; TrackBarIst_Scroll declares a
		/// local of the same name, so it never touches this field.
		/// </summary>
		float Zahl;
		private void TrackBarSoll_Scroll(object sender, System.EventArgs e)
		{
			try {
				Zahl = float.Parse(Conversions.ToString(TrackBarSoll.Value));
				// Assigning the text raises TextBoxSoll_TextChanged, which already refreshes
				// PictureBoxSoll, so the Refresh below paints a second time.
				TextBoxSoll.Text = Conversions.ToString(Zahl);
				// The offset maps the bar range -30..30 to 11..71, e.g. a position of -5 sends 36;
				// Forms.Terminal is the project's default Terminal instance, created on first
				// access if it does not exist yet.
				My.MyProject.Forms.Terminal.txtSenden.Text = Conversions.ToString(Zahl + 41f);
				PictureBoxSoll.Refresh();
			} catch (Exception exc) {
				ProjectData.SetProjectError(exc);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Same geometry as PictureBoxSoll_Paint, driven by TrackBarIst.Value: for v = -20 the ends
		/// are (30, 126) and (170, 74), which raises the right side.
		/// </summary>
		private void PictureBoxIst_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int xLinks;
			int yLinks;
			int xRechts;
			int yRechts;
			
			xLinks = 180 - TrackBarIst.Value;
			xLinks = (int)System.Math.Round(100.0 + System.Math.Cos((xLinks * Math.PI) / 180.0) * 75.0);
			
			yLinks = 180 - TrackBarIst.Value;
			yLinks = (int)System.Math.Round(100.0 - System.Math.Sin((yLinks * Math.PI) / 180.0) * 75.0);
			
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			using (Pen pen = new Pen(Color.Blue, 5f)) {
				e.Graphics.DrawLine(pen, 100, 100, xLinks, yLinks);
			}
			
			xRechts = TrackBarIst.Value;
			xRechts = (int)System.Math.Round(100.0 + System.Math.Cos((xRechts * Math.PI) / 180.0) * 75.0);
			
			yRechts = TrackBarIst.Value;
			yRechts = (int)System.Math.Round(100.0 + System.Math.Sin((yRechts * Math.PI) / 180.0) * 75.0);
			
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			using (Pen pen = new Pen(Color.Red, 5f)) {
				e.Graphics.DrawLine(pen, 100, 100, xRechts, yRechts);
			}
			
		}
		
		private void TrackBarIst_Scroll(object sender, System.EventArgs e)
		{
			try {
				// Conversion.Str puts a leading space before non-negative numbers (7 becomes "
				// 7"), and Conversions.ToInteger parses that back to 7, so Zahl always equals the
				// bar value.
				int Zahl = Conversions.ToInteger(Conversion.Str(TrackBarIst.Value));
				
				// Setting the text raises TextBoxIst_TextChanged, which sets TrackBarIst.Value,
				// refreshes PictureBoxIst and updates the Terminal receive box; setting Value in
				// code does not raise Scroll, so the two handlers do not call each other in a
				// loop.
				TextBoxIst.Text = Conversions.ToString(Zahl);
				
			} catch (Exception exc) {
				ProjectData.SetProjectError(exc);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Handles every change to the measured-value text, whether typed or written by code, and
		/// drives the bar, the drawing and the Terminal form from it.
		/// </summary>
		private void TextBoxIst_TextChanged(object sender, System.EventArgs e)
		{
			
			try {
				// Empty or non-numeric text makes ToInteger throw, and a number outside -30..30
				// such as 45 makes the Value setter throw; either way the catch skips the refresh
				// and the Terminal update, so the previous angle stays drawn.
				int Zahl = Conversions.ToInteger(TextBoxIst.Text);
				TrackBarIst.Value = Zahl;
				PictureBoxIst.Refresh();
				My.MyProject.Forms.Terminal.txtEmpfangen.Text = Conversions.ToString(Zahl);
				
			} catch (Exception exc) {
				ProjectData.SetProjectError(exc);
				ProjectData.ClearProjectError();
			}
			
		}
		
		private void BeendenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Closing the form passed to Application.Run in StartApplication ends the message loop
			// and with it the application.
			Close();
		}
		
		private void TerminalToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// Show opens the Terminal form modelessly, so this form stays usable alongside it.
			My.MyProject.Forms.Terminal.Show();
		}
		
		private void Button2_Click(object sender, System.EventArgs e)
		{
			// Only switches the timer on; Timer1_Tick does the writing, so a second click while
			// recording changes nothing.
			Timer1.Enabled = true;
		}
		
		private void Button3_Click(object sender, System.EventArgs e)
		{
			Timer1.Enabled = false;
		}
		
		/// <summary>
		/// Runs every 50 ms while recording is on, so about 20 rows are written per second. It
		/// needs an open workbook; before Button1 has been clicked, ActiveCell has nothing to refer
		/// to, and the catch ends the recording.
		/// </summary>
		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			try {
				// After Button1 selects A1, the first tick puts the set text in A1 and the
				// measured text in B1, so column A collects set values and column B measured
				// values.
				Excel.ActiveCell.FormulaR1C1 = TextBoxSoll.Text;
				Excel.ActiveCell.get_Offset(0, 1).Activate();
				
				Excel.ActiveCell.FormulaR1C1 = TextBoxIst.Text;
				// Offset (1, -1) moves one row down and back to the first column, e.g. from B1 to
				// A2; if the user clicks another cell in Excel, recording continues from that
				// cell.
				Excel.ActiveCell.get_Offset(1, -1).Activate();
			} catch (Exception exc) {
				ProjectData.SetProjectError(exc);
				// Stopping the timer keeps a failing write from repeating on every tick; Button2
				// has to be clicked again to resume.
				Timer1.Enabled = false;
				ProjectData.ClearProjectError();
			}
		}
		
		private void Button1_Click(object sender, System.EventArgs e)
		{
			try {
				// Opens a fixed path once and then adds a new sheet, so each click writes into a
				// fresh sheet in front of the old ones. If the file is missing or locked, Open
				// throws, and the catch drops it, so no sheet is added.
				if (Excel.Workbooks.Count == 0) {
					// Missing.Value fills each optional COM parameter so Excel applies its own
					// defaults.
					Excel.Workbooks.Open("C:\\Test.xls", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
				}
				
				// Adding the sheet makes it active, so the A1 selected below is on the new sheet.
				Excel.Sheets.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value);
				Excel.Visible = true;
				// This selection sets the cell where Timer1_Tick starts writing.
				Excel.get_Range("A1", Missing.Value).Select();
			} catch (Exception exc) {
				ProjectData.SetProjectError(exc);
				ProjectData.ClearProjectError();
			}
		}
		[STAThread()]
		public static void StartApplication()
		{
			// Application.Run shows the default Main instance and returns once that form closes.
			Application.Run(global::Ausgleichssystem.My.MyProject.Forms.Main);
		}
	}
	
}
