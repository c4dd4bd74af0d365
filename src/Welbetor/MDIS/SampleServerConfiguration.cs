namespace Welbetor.MDIS
{
    using System.Runtime.Serialization;
    using Opc.Ua;
    using Opc.Ua.Server;

    /// <summary>
    /// Configuration XML must use this namespace to deserialize into this type.
    /// </summary>
    [DataContract(Namespace = "http://opcfoundation.org/UA/MDIS")]
    public class SampleServerConfiguration
    {
        #region Constructors
        /// <summary>
        /// Initializes the object with default values.
        /// </summary>
        public SampleServerConfiguration()
        {
            // Shares Initialize with the deserialization hook so both creation paths start from
            // identical defaults.
            Initialize();
        }
        #endregion
        
        #region Private Methods
        /// <summary>
        /// Initializes the object during deserialization.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            // DataContractSerializer skips constructors, so this hook is the only place defaults
            // get set on deserialized instances.
            Initialize();
        }
        
        /// <summary>
        /// Initializes the object with default values.
        /// </summary>
        private void Initialize()
        {
        }
        #endregion
    }
}
