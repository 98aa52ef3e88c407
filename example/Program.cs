// The host's part and no more: a session (its user, and the folder where the application server
// stand-in keeps what it is given), a Launch, and the form it gives.
using System;
using System.IO;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MxReceiptsIssuedProc");
        Directory.CreateDirectory(folder);
        Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
        launch.Session = new Ice.Core.Session(Environment.UserName, folder);
        Application.Run(launch.LaunchForm());
    }
}
