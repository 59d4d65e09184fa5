using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using TrainerConsole.Properties;

namespace TrainerConsole;
public partial class MainForm : Form
{
  private Button Minbutton;

  private Button Exitbutton;

  private Button button1;

  private Button Aboutbutton;

  private Timer timer;

  private Button Pauseplaybutton;

  private PictureBox picDisplay;

  private Label label;

  private Button button2;

  private PictureBox pictureBox2;

  private IContainer components;
  #region Windows Form
  [DebuggerNonUserCode]
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
      components.Dispose();
    base.Dispose(disposing);
  }
  #endregion
  #region Framework Designer
  [DebuggerStepThrough]
  private void InitializeComponent()
  {
    components = new Container();
    Aboutbutton = new Button();
    button1 = new Button();
    timer = new Timer(components);
    label = new Label();
    button2 = new Button();
    Exitbutton = new Button();
    pictureBox2 = new PictureBox();
    picDisplay = new PictureBox();
    Pauseplaybutton = new Button();
    Minbutton = new Button();
    ((ISupportInitialize)pictureBox2).BeginInit();
    ((ISupportInitialize)picDisplay).BeginInit();
    SuspendLayout();
    Aboutbutton.Cursor = Cursors.Hand;
    Aboutbutton.FlatAppearance.BorderColor = Color.Black;
    Aboutbutton.FlatAppearance.BorderSize = 0;
    Aboutbutton.FlatAppearance.MouseDownBackColor = Color.Black;
    Aboutbutton.FlatAppearance.MouseOverBackColor = Color.Blue;
    Aboutbutton.FlatStyle = FlatStyle.Flat;
    Aboutbutton.Font = new Font("Cascadia Code", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
    Aboutbutton.ForeColor = Color.Lime;
    Aboutbutton.Location = new Point(528, 16);
    Aboutbutton.Name = "Aboutbutton";
    Aboutbutton.Size = new Size(94, 36);
    Aboutbutton.TabIndex = 7;
    Aboutbutton.Text = "About";
    Aboutbutton.UseVisualStyleBackColor = true;
    Aboutbutton.Click += Aboutbutton_Click;
    button1.Cursor = Cursors.Hand;
    button1.FlatAppearance.BorderColor = Color.Black;
    button1.FlatAppearance.BorderSize = 0;
    button1.FlatAppearance.MouseDownBackColor = Color.Black;
    button1.FlatAppearance.MouseOverBackColor = Color.Blue;
    button1.FlatStyle = FlatStyle.Flat;
    button1.Font = new Font("Cascadia Code", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
    button1.ForeColor = Color.Lime;
    button1.Location = new Point(428, 16);
    button1.Name = "button1";
    button1.Size = new Size(94, 36);
    button1.TabIndex = 6;
    button1.Text = "Animate";
    button1.UseVisualStyleBackColor = true;
    button1.Click += button1_Click;
    timer.Interval = 1;
    timer.Tick += timer_Tick;
    label.AutoSize = true;
    label.BackColor = Color.Transparent;
    label.Font = new Font("Cascadia Code", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
    label.ForeColor = Color.Lime;
    label.Location = new Point(14, 509);
    label.Margin = new Padding(5, 0, 0, 5);
    label.Name = "label";
    label.Size = new Size(55, 21);
    label.TabIndex = 10;
    label.Text = "Ready";
    button2.Cursor = Cursors.Hand;
    button2.FlatAppearance.BorderColor = Color.Black;
    button2.FlatAppearance.BorderSize = 0;
    button2.FlatAppearance.MouseDownBackColor = Color.Black;
    button2.FlatAppearance.MouseOverBackColor = Color.Blue;
    button2.FlatStyle = FlatStyle.Flat;
    button2.Font = new Font("Cascadia Code", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
    button2.ForeColor = Color.Lime;
    button2.Location = new Point(328, 16);
    button2.Name = "button2";
    button2.Size = new Size(94, 36);
    button2.TabIndex = 11;
    button2.Text = "test";
    button2.UseVisualStyleBackColor = true;
    button2.Click += button2_Click;
    Exitbutton.FlatAppearance.BorderSize = 0;
    Exitbutton.FlatAppearance.MouseDownBackColor = Color.FromArgb(155, 38, 63);
    Exitbutton.FlatAppearance.MouseOverBackColor = Color.FromArgb(232, 17, 35);
    Exitbutton.FlatStyle = FlatStyle.Flat;
    Exitbutton.Image = Resources.exitexit;
    Exitbutton.Location = new Point(671, 9);
    Exitbutton.Margin = new Padding(0);
    Exitbutton.Name = "Exitbutton";
    Exitbutton.Size = new Size(46, 49);
    Exitbutton.TabIndex = 4;
    Exitbutton.UseVisualStyleBackColor = true;
    Exitbutton.Click += Exitbutton_Click;
    pictureBox2.Image = Resources._1986;
    pictureBox2.Location = new Point(318, 504);
    pictureBox2.Margin = new Padding(3, 0, 3, 3);
    pictureBox2.Name = "pictureBox2";
    pictureBox2.Size = new Size(399, 33);
    pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
    pictureBox2.TabIndex = 13;
    pictureBox2.TabStop = false;
    picDisplay.BackColor = Color.Purple;
    picDisplay.Location = new Point(12, 61);
    picDisplay.Name = "picDisplay";
    picDisplay.Size = new Size(702, 443);
    picDisplay.TabIndex = 9;
    picDisplay.TabStop = false;
    picDisplay.MouseMove += picDisplay_MouseMove;
    Pauseplaybutton.Cursor = Cursors.Hand;
    Pauseplaybutton.FlatAppearance.BorderSize = 0;
    Pauseplaybutton.FlatAppearance.MouseDownBackColor = Color.Black;
    Pauseplaybutton.FlatAppearance.MouseOverBackColor = Color.Blue;
    Pauseplaybutton.FlatStyle = FlatStyle.Flat;
    Pauseplaybutton.Font = new Font("Courier New", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
    Pauseplaybutton.ForeColor = Color.Lime;
    Pauseplaybutton.Image = Resources._1993;
    Pauseplaybutton.ImageAlign = ContentAlignment.MiddleLeft;
    Pauseplaybutton.Location = new Point(12, 12);
    Pauseplaybutton.Name = "Pauseplaybutton";
    Pauseplaybutton.Size = new Size(57, 36);
    Pauseplaybutton.TabIndex = 8;
    Pauseplaybutton.UseVisualStyleBackColor = true;
    Pauseplaybutton.Click += Pauseplaybutton_Click;
    Minbutton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    Minbutton.FlatAppearance.BorderSize = 0;
    Minbutton.FlatAppearance.MouseDownBackColor = Color.FromArgb(87, 142, 203);
    Minbutton.FlatAppearance.MouseOverBackColor = Color.FromArgb(74, 99, 127);
    Minbutton.FlatStyle = FlatStyle.Flat;
    Minbutton.Image = Resources.minmin;
    Minbutton.Location = new Point(625, 9);
    Minbutton.Margin = new Padding(0);
    Minbutton.Name = "Minbutton";
    Minbutton.Size = new Size(46, 49);
    Minbutton.TabIndex = 5;
    Minbutton.UseVisualStyleBackColor = true;
    Minbutton.Click += Minbutton_Click;
    AutoScaleDimensions = new SizeF(9f, 20f);
    AutoScaleMode = AutoScaleMode.Font;
    BackColor = Color.Black;
    ClientSize = new Size(726, 543);
    Controls.Add(pictureBox2);
    Controls.Add(button2);
    Controls.Add(label);
    Controls.Add(picDisplay);
    Controls.Add(Pauseplaybutton);
    Controls.Add(Aboutbutton);
    Controls.Add(Exitbutton);
    Controls.Add(button1);
    Controls.Add(Minbutton);
    ForeColor = Color.White;
    FormBorderStyle = FormBorderStyle.None;
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "MainForm";
    StartPosition = FormStartPosition.CenterScreen;
    Load += MainForm_Load;
    Paint += MainForm_Paint;
    MouseMove += MainForm_MouseMove;
    ((ISupportInitialize)pictureBox2).EndInit();
    ((ISupportInitialize)picDisplay).EndInit();
    ResumeLayout(false);
    PerformLayout();
  }
  #endregion
}
