// Stand-in for the OPC UA SDK, which no package registry here serves: the application instance
// and its configuration, read from <ConfigSectionName>.Config.xml beside the program. There is no
// service control manager and no security here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using Opc.Ua.Server;

namespace Opc.Ua
{
    public class EncodeableFactory
    {
        private readonly List<Type> m_types = new List<Type>();

        public IList<Type> EncodeableTypes
        {
            get { return m_types; }
        }

        /// <summary>Registers the data types of the assembly: its enumerations and data contracts.</summary>
        public void AddEncodeableTypes(Assembly assembly)
        {
            foreach (Type type in assembly.GetExportedTypes())
            {
                if (type.IsEnum || type.IsDefined(typeof(DataContractAttribute), false))
                {
                    m_types.Add(type);
                }
            }
        }
    }

    public class ServiceMessageContext
    {
        private readonly EncodeableFactory m_factory = new EncodeableFactory();

        public EncodeableFactory Factory
        {
            get { return m_factory; }
        }
    }

    public class ApplicationConfiguration
    {
        private readonly ServiceMessageContext m_messageContext = new ServiceMessageContext();
        private XmlElement m_extensions;

        public string ApplicationName { get; set; }

        public string ApplicationUri { get; set; }

        public string BaseAddress { get; set; }

        public ServiceMessageContext MessageContext
        {
            get { return m_messageContext; }
        }

        public static ApplicationConfiguration Load(string filePath)
        {
            XmlDocument document = new XmlDocument();
            document.Load(filePath);
            XmlElement root = document.DocumentElement;
            ApplicationConfiguration configuration = new ApplicationConfiguration();
            configuration.ApplicationName = root["ApplicationName"].InnerText;
            configuration.ApplicationUri = root["ApplicationUri"].InnerText;
            configuration.BaseAddress = root["BaseAddress"].InnerText;
            configuration.m_extensions = root["Extensions"];
            return configuration;
        }

        /// <summary>The extension element named after the type, deserialized as its data contract.</summary>
        public T ParseExtension<T>()
        {
            if (m_extensions != null)
            {
                foreach (XmlNode node in m_extensions.ChildNodes)
                {
                    if (node is XmlElement && node.LocalName == typeof(T).Name)
                    {
                        using (XmlReader reader = new XmlNodeReader(node))
                        {
                            return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
                        }
                    }
                }
            }
            return default(T);
        }
    }
}

namespace Opc.Ua.Configuration
{
    public class ApplicationInstance
    {
        private static readonly string[] s_serviceSwitches = { "/install", "/uninstall", "/start", "/stop" };

        public ApplicationType ApplicationType { get; set; }

        public string ConfigSectionName { get; set; }

        public string ApplicationName { get; set; }

        public ApplicationConfiguration ApplicationConfiguration { get; set; }

        public StandardServer Server { get; private set; }

        /// <summary>Handles a service switch of the command line; false when there is none.</summary>
        public bool ProcessCommandLine()
        {
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length < 2 || Array.IndexOf(s_serviceSwitches, args[1].ToLowerInvariant()) < 0)
            {
                return false;
            }
            Utils.Trace("{0}: there is no service control manager here, so {1} has nothing to do.", ConfigSectionName, args[1]);
            return true;
        }

        public ApplicationConfiguration LoadApplicationConfiguration(bool silent)
        {
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigSectionName + ".Config.xml");
            ApplicationConfiguration = ApplicationConfiguration.Load(filePath);
            ApplicationName = ApplicationConfiguration.ApplicationName;
            return ApplicationConfiguration;
        }

        /// <summary>There is no security here, so there is no certificate to check.</summary>
        public bool CheckApplicationInstanceCertificate(bool silent, ushort minimumKeySize)
        {
            return true;
        }

        public void Start(StandardServer server)
        {
            Server = server;
            server.Start(ApplicationConfiguration);
        }

        /// <summary>Runs the server headless, as a service would, until the process is stopped.</summary>
        public void StartAsService(StandardServer server)
        {
            LoadApplicationConfiguration(true);
            Start(server);
            Utils.Trace("{0} running as a service at {1}.", ApplicationName, ApplicationConfiguration.BaseAddress);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

namespace Opc.Ua.Security
{
    /// <summary>The namespace of the SDK's security classes, which the program imports; there is no security here.</summary>
    internal static class SecurityNamespace
    {
    }
}
