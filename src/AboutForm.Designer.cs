using System.Windows.Forms;
using System.Drawing;
using TrainerConsole.Properties;

namespace TrainerConsole;
public partial class AboutForm : Form
{
  private Button Exitbutton;

  private Label label;
  #region Framework Designer
  private void InitializeComponent()
  {
    Exitbutton = new Button();
    label = new Label();
    SuspendLayout();
    Exitbutton.FlatAppearance.BorderSize = 0;
    Exitbutton.FlatAppearance.MouseDownBackColor = Color.FromArgb(155, 38, 63);
    Exitbutton.FlatAppearance.MouseOverBackColor = Color.FromArgb(232, 17, 35);
    Exitbutton.FlatStyle = FlatStyle.Flat;
    Exitbutton.Image = Resources.exitexit;
    Exitbutton.Location = new Point(345, 9);
    Exitbutton.Margin = new Padding(0);
    Exitbutton.Name = "Exitbutton";
    Exitbutton.Size = new Size(46, 49);
    Exitbutton.TabIndex = 1;
    Exitbutton.UseVisualStyleBackColor = true;
    Exitbutton.Click += Exitbutton_Click;
    label.AutoSize = true;
    label.Font = new Font("Cascadia Code", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
    label.Location = new Point(14, 70);
    label.Name = "label";
    label.TabIndex = 0;
    AutoScaleDimensions = new SizeF(9f, 20f);
    AutoScaleMode = AutoScaleMode.Font;
    BackColor = Color.Black;
    ClientSize = new Size(400, 200);
    Controls.Add(label);
    Controls.Add(Exitbutton);
    ForeColor = Color.Lime;
    FormBorderStyle = FormBorderStyle.None;
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "AboutForm";
    StartPosition = FormStartPosition.CenterParent;
    Text = "AboutForm";
    ResumeLayout(false);
    PerformLayout();
  }
  #endregion
}
