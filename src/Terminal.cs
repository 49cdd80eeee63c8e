/*
 * Shows a small window with two labelled, fixed-size text boxes, Senden and Empfangen, all built
 * in InitializeComponent. Other code reaches the boxes through the internal properties and writes
 * values into them. The form holds no logic beyond building and disposing its controls.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ausgleichssystem
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Terminal : Form
	{
		
	//Form überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
	[DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
			// components is never assigned in InitializeComponent, so it stays null here and only
			// the base disposal runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Wird vom Windows Form-Designer benötigt.
		private System.ComponentModel.IContainer components;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("txtSenden")]
		private TextBox _txtSenden;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("txtEmpfangen")]
		private TextBox _txtEmpfangen;
		//Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Sie kann mit dem Windows Form-Designer modifiziert werden.
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.txtSenden = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtEmpfangen = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//Label1
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(43, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Senden";
			//txtSenden
			this.txtSenden.Location = new System.Drawing.Point(90, 12);
			this.txtSenden.Name = "txtSenden";
			this.txtSenden.Size = new System.Drawing.Size(100, 20);
			this.txtSenden.TabIndex = 1;
			//Label2
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(12, 41);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(59, 13);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "Empfangen";
			//txtEmpfangen
			this.txtEmpfangen.Location = new System.Drawing.Point(90, 38);
			this.txtEmpfangen.Name = "txtEmpfangen";
			this.txtEmpfangen.Size = new System.Drawing.Size(100, 20);
			this.txtEmpfangen.TabIndex = 3;
			//Terminal
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(210, 72);
			this.Controls.Add(this.txtEmpfangen);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtSenden);
			this.Controls.Add(this.Label1);
			this.Name = "Terminal";
			this.Text = "Terminal";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		internal virtual Label Label1 {
			[DebuggerNonUserCode()]
			get { return _Label1; }
			// These setters are synchronized, so replacing a control reference locks on the form
			// instance.
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label1 = value; }
		}
		
		internal virtual TextBox txtSenden {
			[DebuggerNonUserCode()]
			get { return _txtSenden; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _txtSenden = value; }
		}
		
		internal virtual Label Label2 {
			[DebuggerNonUserCode()]
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label2 = value; }
		}
		
		internal virtual TextBox txtEmpfangen {
			[DebuggerNonUserCode()]
			get { return _txtEmpfangen; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _txtEmpfangen = value; }
		}
		
		public Terminal()
		{
			// This must run first, because until it does every control property returns null.
			InitializeComponent();
		}
	}
	
}
