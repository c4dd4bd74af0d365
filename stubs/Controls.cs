// Stand-in for the OPC UA SDK, which no package registry here serves: the server's window and the
// exception dialog.
using System;
using System.Windows.Forms;
using Opc.Ua.Configuration;

namespace Opc.Ua.Server.Controls
{
    /// <summary>A plain window with the application name, its endpoint and the server state.</summary>
    public class ServerForm : Form
    {
        public ServerForm(ApplicationInstance application)
        {
            Text = application.ApplicationName;
            Width = 480;
            Height = 160;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = string.Format(
                "{0}\r\nEndpoint: {1}\r\nServer state: {2}",
                application.ApplicationName,
                application.ApplicationConfiguration.BaseAddress,
                application.Server != null && application.Server.CurrentInstance != null ? "Running" : "Stopped");
            Controls.Add(label);
        }
    }

    public static class ExceptionDlg
    {
        public static void Show(string caption, Exception e)
        {
            MessageBox.Show(e.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
