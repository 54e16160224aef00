/*
 * Summarizes a list of operations per operation type: how many ran, the latest start, and the mean
 * duration of finished ones. UserId and the application are kept only when all operations share a
 * single value. Otherwise they fall back to -1 and the enum's zero value, which the two
 * Is…Statistic flags test. The summary and its elements are data contracts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalmevio.Combo.ClientSelector;
using System.Runtime.Serialization;

namespace Dalmevio.Combo.ClientLog.Data
{
    [DataContract]
    public class SimpleStatistic
    {
        public SimpleStatistic()
        {
            UserId = -1;
            ComboApplicationString = default(ComboApplication).ToString();
        }

        public SimpleStatistic(List<Operation> operations)
        {
            UserId = -1;
            ComboApplicationString = default(ComboApplication).ToString();
            // With null input, Elements stays null rather than empty, and UserId stays -1.
            if (operations == null) return;
            if (operations.Select(o => o.UserId).Distinct().Count() == 1)
                UserId = operations.Select(o => o.UserId).Distinct().First();
            if (operations.Select(o => o.ComboApplication).Distinct().Count() == 1)
                ComboApplication = operations.Select(o => o.ComboApplication).Distinct().First();

            Elements = new List<SimpleStatisticElement>();
            foreach (IGrouping<String, Operation> operationTypeGroup in operations.GroupBy(o => o.OperationTypeString))
            {
                // Get Elements
                SimpleStatisticElement simpleStatisticElement = new SimpleStatisticElement() { OperationTypeString = operationTypeGroup.Key, Count = 0, LastOperationTime = DateTime.MinValue, AvgDuration = new TimeSpan() };
                int i = 0;
                foreach (Operation operation in operationTypeGroup.ToList())
                {
                    simpleStatisticElement.Count++;
                    if (operation.StartTime > simpleStatisticElement.LastOperationTime)
                        simpleStatisticElement.LastOperationTime = operation.StartTime.Value;

                    // Unfinished operations add to Count but not to the duration sum or the
                    // divisor i. For example, finished runs of 2 s and 4 s plus one open run give
                    // Count 3 and AvgDuration 3 s.
                    if (operation.StopTime != null)
                    {
                        i++;
                        simpleStatisticElement.AvgDuration += (TimeSpan)(operation.StopTime - operation.StartTime);
                    }
                }
                // When no operation in the group finished, i is 0 and AvgDuration stays zero, so
                // no division happens.
                if (i > 0)
                    simpleStatisticElement.AvgDuration = TimeSpan.FromMilliseconds(simpleStatisticElement.AvgDuration.TotalMilliseconds/i);
                Elements.Add(simpleStatisticElement);
            }
            // Negating the comparison sorts the most recently started operation types first.
            Elements.Sort((o1, o2) => -o1.LastOperationTime.CompareTo(o2.LastOperationTime));
        }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public String ComboApplicationString { get; set; }

        public ComboApplication ComboApplication
        {
            get
            {
                return (Enum.GetNames(typeof(ComboApplication)).Contains(ComboApplicationString))
                           ? (ComboApplication)Enum.Parse(typeof(ComboApplication), ComboApplicationString)
                           : ComboApplication.Unknown;
            }

            set
            {
                ComboApplicationString = value.ToString();
            }
        }

        [DataMember]
        public List<SimpleStatisticElement> Elements { get; set; }

        public Boolean IsUserStatistic
        {
            // True only when the constructor found exactly one user and that id is positive; the
            // default -1 and any id of 0 or less count as "no single user".
            get { return UserId > 0; }
        }

        public Boolean IsComboApplicationStatistic
        {
            // True only when every operation shared one application and it is not the enum's zero
            // value.
            get { return ComboApplication != default(ComboApplication); }
        }
    }

    [DataContract]
    public class SimpleStatisticElement
    {
        /// <summary>
        /// IsRequired false lets deserialization accept data where a member is missing and leave
        /// that member at its default value.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false)]
        public DateTime LastOperationTime { get; set; }

        [DataMember(Order = 1, IsRequired = false)]
        public String OperationTypeString { get; set; }

        [DataMember(Order = 2, IsRequired = false)]
        public int Count { get; set; }
        
        [DataMember(Order = 3, IsRequired = false)]
        public TimeSpan AvgDuration { get; set; }

        [DataMember(Order = 4, IsRequired = false)]
        public TimeSpan MaxDuration { get; set; }
    }
}
