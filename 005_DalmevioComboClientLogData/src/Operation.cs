/*
 * Records one timed client operation and is serialized as a data contract. The application and
 * operation-group values travel as a string and an int, with enum-typed properties layered over
 * them. Constructors either take an explicit operation name or derive it from the calling method's
 * name. StartTime and StopTime are set by callers after construction. Instances order by
 * StartTime, so every compared operation needs a start time.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Dalmevio.Combo.ClientSelector;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.ClientLog.Data
{
    [DataContract]
    public class Operation : IComparable
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public String OperationTypeString { get; set; }

        [DataMember]
        public int? ObjId { get; set; }

        [DataMember]
        public long? RecId { get; set; }

        [DataMember]
        public String ComboApplicationString { get; set; }
        /// <summary>
        /// Only exact, case-sensitive member names parse. A numeric string such as "3", a
        /// differently cased name, or null all read back as Unknown, even though Enum.Parse alone
        /// would accept some of them.
        /// </summary>
        public ComboApplication ComboApplication
        {
            get
            {
                return (Enum.GetNames(typeof (ComboApplication)).Contains(ComboApplicationString))
                           ? (ComboApplication) Enum.Parse(typeof (ComboApplication), ComboApplicationString)
                           : ComboApplication.Unknown;
            }

            set
            {
                ComboApplicationString = value.ToString();
            }
        }

        [DataMember]
        public String Description { get; set; }
        
        [DataMember]
        public DateTime? StartTime { get; set; }
        [DataMember]
        public DateTime? StopTime { get; set; }
        [DataMember]
        public double DurationInSeconds { get; set; }

        [DataMember]
        public int OperationTypeGroupInt { get; set; }

        [DataMember]
        public String ClientName { get; set; }

        /// <summary>
        /// Scans the defined enum values for one whose number equals OperationTypeGroupInt. A
        /// stored number that matches no member, for example a value outside the enum, yields
        /// Unknown rather than an undefined cast value.
        /// </summary>
        public OperationTypeGroup OperationTypeGroup
        {
            get
            {
                foreach (OperationTypeGroup operationTypeGroup in Enum.GetValues(typeof(OperationTypeGroup)))
                {
                    if ((int)operationTypeGroup == OperationTypeGroupInt) return operationTypeGroup;
                }

                return OperationTypeGroup.Unknown;
            }

            set
            {
                OperationTypeGroupInt = (int) value;
            }
        }

        /// <summary>
        /// An operation counts as finished once StopTime is set; StartTime is not checked.
        /// </summary>
        public bool IsFinished
        {
            get { return StopTime != null; }
        }

        public Operation(int userId, ComboApplication comboApplication, OperationTypeGroup operationTypeGroup = OperationTypeGroup.Unknown)
        {
            UserId = userId;
            ComboApplication = comboApplication;
            OperationTypeGroup = operationTypeGroup;
            StackTrace stackTrace = new StackTrace();
            // Frame 1 is the method that called this constructor, and every "Start" in its name is
            // removed. A call from a method named StartImport stores "Import".
            OperationTypeString = stackTrace.GetFrame(1).GetMethod().Name.Replace("Start", "");
        }

        public Operation(int userId, ComboApplication comboApplication, String operationName, OperationTypeGroup operationTypeGroup = OperationTypeGroup.Unknown)
        {
            UserId = userId;
            OperationTypeString = operationName;
            ComboApplication = comboApplication;
            OperationTypeGroup = operationTypeGroup;
        }

        public Operation(int userId, String comboApplicationString, OperationTypeGroup operationTypeGroup = OperationTypeGroup.Unknown)
        {
            UserId = userId;
            // The string is stored as given, without validation; the ComboApplication getter maps
            // unknown names to Unknown when read.
            ComboApplicationString = comboApplicationString;
            OperationTypeGroup = operationTypeGroup;
            StackTrace stackTrace = new StackTrace();
            // Same caller-name derivation as the enum-based constructor, so call it directly from
            // the method whose name should become the operation type.
            OperationTypeString = stackTrace.GetFrame(1).GetMethod().Name.Replace("Start", "");
        }

        public Operation(int userId, String comboApplicationString, String operationName, OperationTypeGroup operationTypeGroup = OperationTypeGroup.Unknown)
        {
            UserId = userId;
            OperationTypeString = operationName;
            ComboApplicationString = comboApplicationString;
            OperationTypeGroup = operationTypeGroup;
        }

        /// <summary>
        /// Parameterless constructor used for deserialization; every property keeps its default
        /// value.
        /// </summary>
        public Operation()
        {
        }

        public int CompareTo(object obj)
        {
            if (obj == null || !(obj is Operation))
                throw new InvalidOperationException("Diese Operation is nicht vergleichbar mit " + obj + " (" +
                                                    this.GetType() + ")");
            Operation o = obj as Operation;
            // Both StartTime values must be set, because .Value is read on each of them.
            return this.StartTime.Value.CompareTo(o.StartTime.Value);
        }
    }
}
