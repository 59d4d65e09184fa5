/*
 * Shows the given text in a borderless dialog that closes when its exit button is clicked.
 */
using System;
using System.Windows.Forms;

namespace TrainerConsole;

public partial class AboutForm : Form
{
  public AboutForm(string text)
  {
    InitializeComponent();
    label.Text = text;
  }

  private void Exitbutton_Click(object sender, EventArgs e)
  {
    Close();
  }
}
