namespace Welbetor.MDIS
{
    using System;

    using System.Windows.Forms;
    using Opc.Ua;
    using Opc.Ua.Configuration;
    using Opc.Ua.Server.Controls;

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Windows Application Initialisation.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // load the application configuration.
            ApplicationInstance application = new ApplicationInstance();
            application.ApplicationType = ApplicationType.Server;
            application.ConfigSectionName = "MDIS";

            try
            {
                // process the command line arguments.
                if (application.ProcessCommandLine())
                {
                    // A true result means the command line was handled, so the server is not
                    // started.
                    return;
                }

                // run as a windows service when not interactive.
                if (!Environment.UserInteractive)
                {
                    // Runs headless under the service control manager and returns, so no form is
                    // shown and the interactive configuration and certificate steps below are
                    // skipped.
                    application.StartAsService(new SampleServer());
                    return;
                }

                // load the configuration and register the encodeable types.
                application.LoadApplicationConfiguration(false);
                // Registers the MDIS model types with the message context so their encoded values
                // can be decoded; only done on the interactive path, as the service path returns
                // before this point.
                application.ApplicationConfiguration.MessageContext.Factory.AddEncodeableTypes(typeof(Instance.MDIS.Namespaces).Assembly);

                // check the application certificate.
                application.CheckApplicationInstanceCertificate(false, 0);

                // start the server.
                application.Start(new SampleServer());

                // show the server user interface.
                Application.Run(new ServerForm(application));
            }
            catch (Exception ex)
            {
                // Any startup failure, including configuration or certificate errors, is shown in
                // a dialog instead of ending the process unhandled.
                ExceptionDlg.Show(application.ApplicationName, ex);
            }
        }
    }
}
