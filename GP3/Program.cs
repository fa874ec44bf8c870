/*
 * Starts the Windows Forms app with visual styles and runs GP3Form until closed.
 */
using System;
using System.Windows.Forms;

namespace GP3
{
 internal static class Program
 {
  [STAThread]
  static void Main()
  {
   Application.EnableVisualStyles();
   Application.SetCompatibleTextRenderingDefault(false);
   Application.Run(new GP3Form() );
  }
 }
}
