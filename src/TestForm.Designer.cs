using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using TrainerConsole.Properties;

namespace TrainerConsole;
public partial class TestForm : Form
{
  private IContainer components;
  private System.Windows.Forms.Button Exitbutton;
  #region Windows Form

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  protected override void Dispose(bool disposing)
  {
    if ((disposing && (this.components != null)))
    {
      this.components.Dispose();
    }
    base.Dispose(disposing);
  }

  #endregion

  #region Framework Designer
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  private void InitializeComponent()
  {
    this.Exitbutton = new System.Windows.Forms.Button();
    this.SuspendLayout();
    // 
    // Exitbutton
    // 
    this.Exitbutton.FlatAppearance.BorderSize = 0;
    this.Exitbutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(38)))), ((int)(((byte)(63)))));
    this.Exitbutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(17)))), ((int)(((byte)(35)))));
    this.Exitbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.Exitbutton.Image = global::TrainerConsole.Properties.Resources.exitexit;
    this.Exitbutton.Location = new System.Drawing.Point(671, 9);
    this.Exitbutton.Margin = new System.Windows.Forms.Padding(0);
    this.Exitbutton.Name = "Exitbutton";
    this.Exitbutton.Size = new System.Drawing.Size(46, 49);
    this.Exitbutton.TabIndex = 5;
    this.Exitbutton.UseVisualStyleBackColor = true;
    this.Exitbutton.Click += new System.EventHandler(this.Exitbutton_Click);
    // 
    // TestForm
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.Color.Black;
    this.ClientSize = new System.Drawing.Size(726, 543);
    this.Controls.Add(this.Exitbutton);
    this.ForeColor = System.Drawing.Color.Lime;
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "TestForm";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "TestForm";
    this.Load += new System.EventHandler(this.TestForm_Load);
    this.Paint += new System.Windows.Forms.PaintEventHandler(this.TestForm_Paint);
    this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TestForm_MouseMove);
    this.ResumeLayout(false);
  }
  #endregion
}
