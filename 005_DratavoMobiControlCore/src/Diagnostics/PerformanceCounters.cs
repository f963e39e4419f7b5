using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.Diagnostics.Counters;
using TraceLevel = Dratavo.Diagnostics.TraceLevel;

namespace Dratavo.MobiControl.Core.Diagnostics
{
    /// <summary>
    /// Static gateway to all of the MobiControl system performance counters.
    /// </summary>
    public static class PerformanceCounters
    {
        #region Private members

        /// <summary>
        /// Used both to look up the existing category and to register it; every counter below lives
        /// under this category.
        /// </summary>
        private const string CategoryName = "MobiControl";
        private const string CategoryDescription = "MobiControl performance counters";

        /// <summary>
        /// Held while the real counters are created in the static constructor.
        /// </summary>
        private static readonly object Lock;

        /// <summary>
        /// Drives registration, creation and the fallback alike. Each entry yields one counter, or
        /// a timer plus its base counter for AverageDuration.
        /// </summary>
        private static readonly CounterInfo[] CounterInfos;

        /// <summary>
        /// Holds both Quantitative and Rate counters, since both are handed out as
        /// IQuantitativeCounter.
        /// </summary>
        private static readonly Dictionary<Counter, IQuantitativeCounter> QuantitativeCounters;
        private static readonly Dictionary<Counter, IAverageDurationCounter> AverageDurationCounters;

        /// <summary>
        /// Used as the instance name, so values are published separately per process name.
        /// </summary>
        private static readonly string InstanceName;

        #endregion

        #region Static constructor

        static PerformanceCounters()
        {
            // Created first because the try block below locks on it.
            Lock = new object();

            // These names become the registered counter names. Renaming or adding an entry makes
            // CounterRegistrationNeeded find a missing name and recreate the category.
            CounterInfos = new[]
            {
                new CounterInfo(Counter.ApnsRequests, CounterType.Quantitative, "APNS requests"),
                new CounterInfo(Counter.ApnsRequestsPerSecond, CounterType.Rate, "APNS requests per second"),
                new CounterInfo(Counter.AdditionalCheckInCalls, CounterType.Quantitative, "Additional check-in calls"),
                new CounterInfo(Counter.AdditionalCheckInCallsPerSecond, CounterType.Rate, "Additional check-in calls per second"),
                new CounterInfo(Counter.CompletedIosCheckIns, CounterType.Quantitative, "Completed iOS checkins"),
                new CounterInfo(Counter.ReportStatusCalls, CounterType.Quantitative, "ReportStatus() calls"),
                new CounterInfo(Counter.ReportStatusCallsPerSecond, CounterType.Rate, "ReportStatus() calls per second"),
                new CounterInfo(Counter.EnrollmentCalls, CounterType.Quantitative, "Enrollment calls"),
                new CounterInfo(Counter.EnrollmentCallsPerSecond, CounterType.Rate, "Enrollment calls per second"),
                new CounterInfo(Counter.CacheOperations, CounterType.Quantitative, "Cache operations"),
                new CounterInfo(Counter.CacheOperationsPerSecond, CounterType.Rate, "Rate of cache operations per second"),
                new CounterInfo(Counter.RemoteCacheCalls, CounterType.Quantitative, "Remote cache calls"),
                new CounterInfo(Counter.RemoteCacheCallsPerSecond, CounterType.Rate, "Remote cache calls per second"), 
                new CounterInfo(Counter.ActiveCheckInSessions, CounterType.Quantitative, "Active check-in sessions"),
                new CounterInfo(Counter.CompletedEnrollments, CounterType.Quantitative, "Completed enrollments"),
                new CounterInfo(Counter.PendingCommandProcessingWorkItems, CounterType.Quantitative, "Pending command processing work items"),
                new CounterInfo(Counter.NonEmptyCheckinsCompleted, CounterType.Quantitative, "Non-empty check-ins with commands processed"),
                new CounterInfo(Counter.EmptyCheckInsCompleted, CounterType.Quantitative, "Empty check-ins"),
                new CounterInfo(Counter.ApnsRequestsOutstanding, CounterType.Quantitative, "Outstanding APNS calls"),
                new CounterInfo(Counter.CompletedWorkItemsPerSecond, CounterType.Rate, "Work items completed per second"),
                new CounterInfo(Counter.AddedWorkItemsPerSecond, CounterType.Rate, "Work items added per second"),
                new CounterInfo(Counter.WorkItemProcessingDuration, CounterType.AverageDuration, "Work items processing duration"),
                new CounterInfo(Counter.CloudLinkCalls, CounterType.Quantitative, "CloudLink calls"),
                new CounterInfo(Counter.CloudLinkCallsPerSecond, CounterType.Rate, "CloudLink calls per second")
            };

            QuantitativeCounters = new Dictionary<Counter, IQuantitativeCounter>();
            AverageDurationCounters = new Dictionary<Counter, IAverageDurationCounter>();

            // Must be set before CreateCounters runs, because every counter instance is opened
            // under this name.
            InstanceName = Process.GetCurrentProcess().ProcessName;

            try
            {
                lock (Lock)
                {
                    // Runs inside the static constructor, so it happens once per application
                    // domain, on first access to any member.
                    CreateCounters();
                }
            }
            catch (Exception e)
            {
                // Registering or opening counters can throw, for example when the category cannot
                // be created or opened. The error is traced instead of rethrown, so the type still
                // initializes.
                ProgramTrace trace = new ProgramTrace();
                trace.WriteException(TraceLevel.Error, "General", e,
                    "Error during performance counter creation, using dummy counters as a backup");

                // CreateCounters may have added some real counters before it failed. Clearing
                // first keeps the Add calls in CreateDummyCounters from throwing on duplicate
                // keys.
                QuantitativeCounters.Clear();
                AverageDurationCounters.Clear();
                CreateDummyCounters();
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Each property indexes the dictionary filled for its CounterInfos entry. A Counter key
        /// with no entry of the matching type would raise KeyNotFoundException here.
        /// </summary>
        public static IQuantitativeCounter ApnsRequests
        {
            get { return QuantitativeCounters[Counter.ApnsRequests]; }
        }

        public static IQuantitativeCounter ApnsRequestsPerSecond
        {
            get { return QuantitativeCounters[Counter.ApnsRequestsPerSecond]; }
        }

        /// <summary>
        /// The property name differs from its key, Counter.AdditionalCheckInCalls.
        /// </summary>
        public static IQuantitativeCounter AdditionalCheckInCallsRequests
        {
            get { return QuantitativeCounters[Counter.AdditionalCheckInCalls]; }
        }

        public static IQuantitativeCounter AdditionalCheckInCallsPerSecond
        {
            get { return QuantitativeCounters[Counter.AdditionalCheckInCallsPerSecond]; }
        }

        public static IQuantitativeCounter ApnsRequestsOutstanding
        {
            get { return QuantitativeCounters[Counter.ApnsRequestsOutstanding]; }
        }

        public static IQuantitativeCounter CompletedIosCheckIns
        {
            get { return QuantitativeCounters[Counter.CompletedIosCheckIns]; }
        }

        public static IQuantitativeCounter ReportStatusCalls
        {
            get { return QuantitativeCounters[Counter.ReportStatusCalls]; }
        }

        public static IQuantitativeCounter ReportStatusCallsPerSecond
        {
            get { return QuantitativeCounters[Counter.ReportStatusCallsPerSecond]; }
        }

        public static IQuantitativeCounter EnrollmentCalls
        {
            get { return QuantitativeCounters[Counter.EnrollmentCalls]; }
        }

        public static IQuantitativeCounter EnrollmentCallsPerSecond
        {
            get { return QuantitativeCounters[Counter.EnrollmentCallsPerSecond]; }
        }

        public static IQuantitativeCounter CacheOperations
        {
            get { return QuantitativeCounters[Counter.CacheOperations]; }
        }

        public static IQuantitativeCounter CacheOperationsPerSecond
        {
            get { return QuantitativeCounters[Counter.CacheOperationsPerSecond]; }
        }

        public static IQuantitativeCounter RemoteCacheCalls
        {
            get { return QuantitativeCounters[Counter.RemoteCacheCalls]; }
        }

        public static IQuantitativeCounter RemoteCacheCallsPerSecond
        {
            get { return QuantitativeCounters[Counter.RemoteCacheCallsPerSecond]; }
        }

        public static IQuantitativeCounter ActiveCheckInSessions
        {
            get { return QuantitativeCounters[Counter.ActiveCheckInSessions]; }
        }

        public static IQuantitativeCounter PendingCommandProcessingWorkItems
        {
            get { return QuantitativeCounters[Counter.PendingCommandProcessingWorkItems]; }
        }

        public static IQuantitativeCounter CompletedEnrollments
        {
            get { return QuantitativeCounters[Counter.CompletedEnrollments]; }
        }

        public static IQuantitativeCounter EmptyCheckInsCompleted
        {
            get { return QuantitativeCounters[Counter.EmptyCheckInsCompleted]; }
        }

        public static IQuantitativeCounter NonEmptyCheckInsCompleted
        {
            get { return QuantitativeCounters[Counter.NonEmptyCheckinsCompleted]; }
        }

        public static IQuantitativeCounter CompletedWorkItemsPerSecond
        {
            get { return QuantitativeCounters[Counter.CompletedWorkItemsPerSecond]; }
        }

        public static IQuantitativeCounter AddedWorkItemsPerSecond
        {
            get { return QuantitativeCounters[Counter.AddedWorkItemsPerSecond]; }
        }

        /// <summary>
        /// The only property read from AverageDurationCounters; callers use ReportStart/ReportEnd
        /// pairs on it instead of plain counts.
        /// </summary>
        public static IAverageDurationCounter WorkItemProcessingDuration
        {
            get { return AverageDurationCounters[Counter.WorkItemProcessingDuration]; }
        }

        public static IQuantitativeCounter CloudLinkCalls
        {
            get { return QuantitativeCounters[Counter.CloudLinkCalls]; }
        }

        public static IQuantitativeCounter CloudLinkCallsPerSecond
        {
            get { return QuantitativeCounters[Counter.CloudLinkCallsPerSecond]; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Has no body, but calling it still runs the static constructor first. Counters are
        /// therefore registered and opened at this call rather than at the first property access.
        /// </summary>
        public static void Initialize()
        {
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Registration, when needed, must come before creation, because opening a writable counter
        /// requires its name to exist in the category.
        /// </summary>
        private static void CreateCounters()
        {
            bool needToRegister = CounterRegistrationNeeded();
            if (needToRegister)
            {
                // Runs only when the category or a listed counter is missing, so normal starts
                // skip deleting and recreating the category.
                RegisterCounters();
            }

            // setting up counters
            foreach (CounterInfo ci in CounterInfos)
            {
                switch (ci.CounterType)
                {
                    case CounterType.Quantitative:
                        {
                            // Process lifetime removes the instance when the process ends; it
                            // relies on the MultiInstance category created in RegisterCounters.
                            PerformanceCounter underlyingCounter = new PerformanceCounter
                            {
                                MachineName = ".",
                                InstanceLifetime = PerformanceCounterInstanceLifetime.Process,
                                CategoryName = CategoryName,
                                CounterName = ci.Name,
                                InstanceName = InstanceName,
                                ReadOnly = false
                            };
                            // Completes initialization once all properties above are assigned.
                            underlyingCounter.EndInit();
                            QuantitativeCounters.Add(ci.Counter, new QuantitativeCounter(underlyingCounter));
                            break;
                        }

                    // Opened exactly like a Quantitative counter; only the type registered for the
                    // name differs. The system computes the per-second rate from increments of the
                    // raw count.
                    case CounterType.Rate:
                        {
                            PerformanceCounter underlyingCounter = new PerformanceCounter
                            {
                                MachineName = ".",
                                InstanceLifetime = PerformanceCounterInstanceLifetime.Process,
                                CategoryName = CategoryName,
                                CounterName = ci.Name,
                                InstanceName = InstanceName,
                                ReadOnly = false
                            };
                            underlyingCounter.EndInit();
                            QuantitativeCounters.Add(ci.Counter, new QuantitativeCounter(underlyingCounter));
                            break;
                        }

                    case CounterType.AverageDuration:
                        {
                            PerformanceCounter underlyingCounter = new PerformanceCounter
                            {
                                CategoryName = CategoryName,
                                CounterName = ci.Name,
                                InstanceName = InstanceName,
                                MachineName = ".",
                                InstanceLifetime = PerformanceCounterInstanceLifetime.Process,
                                ReadOnly = false
                            };
                            // The timer is opened before its base counter. Both exist in the
                            // category because RegisterCounters always adds them as a pair.
                            underlyingCounter.EndInit();

                            // Named "<name> base", the same name RegisterCounters gives the
                            // AverageBase companion.
                            PerformanceCounter baseCounter = new PerformanceCounter

                            {
                                MachineName = ".",
                                InstanceLifetime = PerformanceCounterInstanceLifetime.Process,
                                CategoryName = CategoryName,
                                CounterName = string.Format(CultureInfo.InvariantCulture, "{0} base", ci.Name),
                                InstanceName = InstanceName,
                                ReadOnly = false
                            };
                            baseCounter.EndInit();

                            // AverageDurationCounter sets both raw values to zero when it is
                            // constructed.
                            AverageDurationCounters.Add(ci.Counter, new AverageDurationCounter(underlyingCounter, baseCounter));
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Mirrors CreateCounters case by case, so every key a property reads is present even after
        /// a failure.
        /// </summary>
        private static void CreateDummyCounters()
        {
            foreach (CounterInfo ci in CounterInfos)
            {
                switch (ci.CounterType)
                {
                    case CounterType.Quantitative:
                        {
                            QuantitativeCounters.Add(ci.Counter, new DummyQuantitativeCounter());
                            break;
                        }

                    case CounterType.Rate:
                        {
                            // Rate entries also get a plain dummy, since rate counters are handed
                            // out as IQuantitativeCounter.
                            QuantitativeCounters.Add(ci.Counter, new DummyQuantitativeCounter());
                            break;
                        }

                    case CounterType.AverageDuration:
                        {
                            AverageDurationCounters.Add(ci.Counter, new DummyAverageDurationCounter());
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Returns true when the category is missing, or when it exists but lacks any name listed
        /// in CounterInfos. In the second case the category is deleted here, because Create in
        /// RegisterCounters throws if the category already exists. Only the listed names are
        /// checked, not the base counter names.
        /// </summary>
        private static bool CounterRegistrationNeeded()
        {
            var needToRegister = true;

            // Scans every category on the machine for an exact, case-sensitive name match.
            var category = PerformanceCounterCategory.GetCategories().FirstOrDefault(c => c.CategoryName == CategoryName);

            if (category != null)
            {
                // Example: a new entry in CounterInfos has no counter in the existing category.
                // The whole category is then deleted and later registered again with every
                // counter.
                needToRegister = CounterInfos.Any(ci => !category.CounterExists(ci.Name));
                if (needToRegister)
                {
                    PerformanceCounterCategory.Delete(CategoryName);
                }
            }

            return needToRegister;
        }

        /// <summary>
        /// Builds creation data for every entry and registers the category once as MultiInstance.
        /// It never replaces an existing category, which is why CounterRegistrationNeeded deletes a
        /// stale one first.
        /// </summary>
        private static void RegisterCounters()
        {
            CounterCreationDataCollection counterCreationDataCollection = new CounterCreationDataCollection();

            // setting up counters
            foreach (CounterInfo ci in CounterInfos)
            {
                switch (ci.CounterType)
                {
                    case CounterType.Quantitative:
                    case CounterType.Rate:
                        {
                            // NumberOfItems32 shows the raw count; RateOfCountsPerSecond32 shows
                            // how much that count changed per second between samples.
                            CounterCreationData ccd = new CounterCreationData
                            {
                                CounterName = ci.Name,
                                CounterHelp = ci.Description,
                                CounterType =
                                    (ci.CounterType == CounterType.Quantitative)
                                        ? PerformanceCounterType.NumberOfItems32
                                        : PerformanceCounterType.RateOfCountsPerSecond32
                            };
                            counterCreationDataCollection.Add(ccd);
                            break;
                        }

                    case CounterType.AverageDuration:
                        {
                            // AverageTimer32 divides elapsed ticks by the count in its AverageBase
                            // counter, which must be added immediately after it in the collection.
                            // Reordering these two additions breaks the pair.
                            CounterCreationData ccd = new CounterCreationData
                            {
                                CounterName = ci.Name,
                                CounterHelp = ci.Description,
                                CounterType = PerformanceCounterType.AverageTimer32
                            };
                            counterCreationDataCollection.Add(ccd);

                            // Both the name and the help text get a " base" suffix; CreateCounters
                            // opens the base counter under the same formatted name.
                            ccd = new CounterCreationData
                            {
                                CounterName = string.Format(CultureInfo.InvariantCulture, "{0} base", ci.Name),
                                CounterHelp = string.Format(CultureInfo.InvariantCulture, "{0} base", ci.Description),
                                CounterType = PerformanceCounterType.AverageBase
                            };
                            counterCreationDataCollection.Add(ccd);
                            break;
                        }
                }
            }

            PerformanceCounterCategory.Create(CategoryName, CategoryDescription, PerformanceCounterCategoryType.MultiInstance, counterCreationDataCollection);
        }

        #endregion
    }
}
