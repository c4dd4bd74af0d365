// Stand-in for the OPC UA SDK, which no package registry here serves: the built-in types, status
// codes and well-known ids that the program uses.
using System;
using System.Collections.Generic;

namespace Opc.Ua
{
    public enum ApplicationType
    {
        Server = 0
    }

    public enum NodeClass
    {
        Unspecified = 0,
        Object = 1,
        Variable = 2,
        Method = 4
    }

    public enum EventSeverity
    {
        Medium = 500
    }

    /// <summary>A name qualified by a namespace index.</summary>
    public class QualifiedName
    {
        public QualifiedName(string name) : this(name, 0) { }

        public QualifiedName(string name, ushort namespaceIndex)
        {
            Name = name;
            NamespaceIndex = namespaceIndex;
        }

        public string Name { get; private set; }

        public ushort NamespaceIndex { get; private set; }

        public static bool IsNull(QualifiedName name)
        {
            return name == null || string.IsNullOrEmpty(name.Name);
        }

        public static implicit operator QualifiedName(string name)
        {
            return new QualifiedName(name);
        }

        /// <summary>
        /// Gives only the name, whereas the SDK's QualifiedName puts the namespace index in front
        /// when that index is not 0, as in 2:Name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    public class LocalizedText
    {
        public LocalizedText(string text) : this(null, text) { }

        public LocalizedText(string locale, string text)
        {
            Locale = locale;
            Text = text;
        }

        public string Locale { get; private set; }

        public string Text { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>The status codes of the OPC UA specification that the program returns.</summary>
    public static class StatusCodes
    {
        public const uint Good = 0;
        public const uint BadUnexpectedError = 0x80010000;
        public const uint BadWaitingForInitialData = 0x80320000;
        public const uint BadTypeMismatch = 0x80740000;
        public const uint BadArgumentsMissing = 0x80760000;
        public const uint BadInvalidState = 0x80AF0000;
    }

    /// <summary>The result of a service or method call.</summary>
    public class ServiceResult
    {
        public static readonly ServiceResult Good = new ServiceResult(StatusCodes.Good);

        public ServiceResult(uint statusCode)
        {
            StatusCode = statusCode;
        }

        /// <summary>
        /// A plain uint in this stub, whereas the SDK's ServiceResult holds a StatusCode structure.
        /// </summary>
        public uint StatusCode { get; private set; }

        public static implicit operator ServiceResult(uint statusCode)
        {
            return new ServiceResult(statusCode);
        }

        public override string ToString()
        {
            return string.Format("0x{0:X8}", StatusCode);
        }
    }

    /// <summary>A method argument's declaration.</summary>
    public class Argument
    {
        public string Name { get; set; }

        public NodeId DataType { get; set; }

        public int ValueRank { get; set; }

        public uint[] ArrayDimensions { get; set; }

        public LocalizedText Description { get; set; }
    }

    /// <summary>The range of an analog item's engineering value.</summary>
    public class Range
    {
        public Range(double high, double low)
        {
            High = high;
            Low = low;
        }

        public double High { get; set; }

        public double Low { get; set; }
    }

    public static class ValueRanks
    {
        public const int Scalar = -1;
        public const int OneDimension = 1;
    }

    public static class DataTypes
    {
        public const uint Boolean = 1;
        public const uint Int16 = 4;
        public const uint UInt16 = 5;
        public const uint Int32 = 6;
        public const uint UInt32 = 7;
        public const uint Float = 10;
        public const uint Double = 11;
        public const uint String = 12;
        public const uint ByteString = 15;
        public const uint NodeId = 17;
        public const uint LocalizedText = 21;
        public const uint BaseDataType = 24;
        public const uint Number = 26;
        public const uint Argument = 296;
    }

    public static class DataTypeIds
    {
        public static readonly NodeId Boolean = new NodeId(DataTypes.Boolean);
        public static readonly NodeId Number = new NodeId(DataTypes.Number);
    }

    public static class BrowseNames
    {
        public const string SourceNode = "SourceNode";
        public const string SourceName = "SourceName";
    }

    public static class Namespaces
    {
        public const string OpcUa = "http://opcfoundation.org/UA/";
    }

    /// <summary>Maps .NET types to the built-in data types.</summary>
    public static class TypeInfo
    {
        private static readonly Dictionary<Type, uint> s_dataTypes = new Dictionary<Type, uint>
        {
            { typeof(bool), DataTypes.Boolean }, { typeof(short), DataTypes.Int16 }, { typeof(ushort), DataTypes.UInt16 },
            { typeof(int), DataTypes.Int32 }, { typeof(uint), DataTypes.UInt32 }, { typeof(float), DataTypes.Float },
            { typeof(double), DataTypes.Double }, { typeof(string), DataTypes.String }, { typeof(byte[]), DataTypes.ByteString },
            { typeof(NodeId), DataTypes.NodeId }, { typeof(LocalizedText), DataTypes.LocalizedText }
        };

        public static NodeId GetDataTypeId(Type type)
        {
            uint id;
            // A type missing from the table, such as long or DateTime, gets BaseDataType here,
            // whereas the SDK maps those to Int64 and DateTime.
            return new NodeId(s_dataTypes.TryGetValue(type, out id) ? id : DataTypes.BaseDataType);
        }

        public static int GetValueRank(Type type)
        {
            return type.IsArray && type != typeof(byte[]) ? ValueRanks.OneDimension : ValueRanks.Scalar;
        }
    }

    /// <summary>Trace output: one line on the console.</summary>
    public static class Utils
    {
        public static void Trace(string format, params object[] args)
        {
            Console.WriteLine(args.Length == 0 ? format : string.Format(format, args));
        }

        public static void Trace(Exception e, string format, params object[] args)
        {
            Trace(format, args);
            Console.WriteLine(e);
        }
    }
}
