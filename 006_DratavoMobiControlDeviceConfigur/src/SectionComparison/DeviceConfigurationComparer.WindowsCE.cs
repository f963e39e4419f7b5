namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    using System;

    /// <summary>
    /// Custom comparer to help with testing.
    /// </summary>
    internal static partial class DeviceConfigurationComparer
    {
        #region Nested types

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelTimeSyncSectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelTimeSyncSectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.TimeSyncSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.TimeSyncSection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.Method, arg2.Method)
                    && ComparePrimitives(arg1.Mode, arg2.Mode)
                    && ComparePrimitives(arg1.TimeZone, arg2.TimeZone)
                    && ComparePrimitives(arg1.PrimarySNTPServer, arg2.PrimarySNTPServer)
                    && ComparePrimitives(arg1.SecondarySNTPServer, arg2.SecondarySNTPServer)
                    && ComparePrimitives(arg1.SNTPIntervalInMinutes, arg2.SNTPIntervalInMinutes)
                    && ComparePrimitives(arg1.SNTPErrorIntervalInMinutes, arg2.SNTPErrorIntervalInMinutes)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelUpdateScheduleEntryComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelUpdateScheduleEntryComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.UpdateScheduleEntry;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.UpdateScheduleEntry;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.DateTime, arg2.DateTime)
                    && ComparePrimitives(arg1.Period, arg2.Period);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelUpdateScheduleSectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelUpdateScheduleSectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.UpdateScheduleSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.UpdateScheduleSection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.UpdateOnConnect, arg2.UpdateOnConnect)
                    && CompareEnumerables(arg1.Entries, arg2.Entries, false)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelVPNHostActionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelVPNHostActionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.VPNHostAction;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.VPNHostAction;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.MatchName, arg2.MatchName)
                    && ComparePrimitives(arg1.Action, arg2.Action);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelWindowsCEAdvancedSectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsCEAdvancedSectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.AdvancedSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.AdvancedSection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && ComparePrimitives(arg1.LogEnabled, arg2.LogEnabled)
                    && ComparePrimitives(arg1.LogMinSize, arg2.LogMinSize)
                    && ComparePrimitives(arg1.LogMaxSize, arg2.LogMaxSize)
                    && ComparePrimitives(arg1.ConnectionRetryDelay, arg2.ConnectionRetryDelay)
                    && ComparePrimitives(arg1.RetryOnVoice, arg2.RetryOnVoice)
                    && ComparePrimitives(arg1.TryOnGPRS, arg2.TryOnGPRS)
                    && ComparePrimitives(arg1.ConnectionMode, arg2.ConnectionMode)
                    && CompareEnumerables(arg1.ConnectionSchedule, arg2.ConnectionSchedule, false)
                    && ComparePrimitives(arg1.AllowInboundRC, arg2.AllowInboundRC)
                    && ComparePrimitives(arg1.EnableKBHooking, arg2.EnableKBHooking)
                    && ComparePrimitives(arg1.ShowTrayIcon, arg2.ShowTrayIcon)
                    && ComparePrimitives(arg1.GPSAutoConfiguration, arg2.GPSAutoConfiguration)
                    && ComparePrimitives(arg1.GPSSerialPortConfiguration, arg2.GPSSerialPortConfiguration)
                    && ComparePrimitives(arg1.GPSInterface, arg2.GPSInterface)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelWindowsCEAppRunControlSectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsCEAppRunControlSectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.AppRunControlSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.AppRunControlSection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && ComparePrimitives(arg1.AppControlMode, arg2.AppControlMode)
                    && ComparePrimitives(arg1.NotifyUser, arg2.NotifyUser)
                    && ComparePrimitives(arg1.NotifyServer, arg2.NotifyServer)
                    && ComparePrimitives(arg1.Enabled, arg2.Enabled)
                    && ComparePrimitives(arg1.Learn, arg2.Learn)
                    && CompareEnumerables(arg1.Profiles, arg2.Profiles, false)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelWindowsCEAuthenticationSectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsCEAuthenticationSectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.AuthenticationSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.AuthenticationSection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.UserPassword, arg2.UserPassword)
                    && ComparePrimitives(arg1.AdminPassword, arg2.AdminPassword)
                    && ComparePrimitives(arg1.UseActiveDirectory, arg2.UseActiveDirectory)
                    && ComparePrimitives(arg1.AllowMultipleADUsers, arg2.AllowMultipleADUsers)
                    && CompareComplex(arg1.PasswordPolicy, arg2.PasswordPolicy)
                    && ComparePrimitives(arg1.IntegrateWMAuthentication, arg2.IntegrateWMAuthentication)
                    && ComparePrimitives(arg1.ShowLockScreen, arg2.ShowLockScreen)
                    && ComparePrimitives(arg1.ExpireWarning, arg2.ExpireWarning)
                    && ComparePrimitives(arg1.ForceExpire, arg2.ForceExpire)
                    && ComparePrimitives(arg1.Domain, arg2.Domain)
                    && ComparePrimitives(arg1.LdapConnectionId, arg2.LdapConnectionId)
                    && ComparePrimitives(arg1.IdleTimeout, arg2.IdleTimeout)
                    && CompareEnumerables(arg1.AdminEventActions, arg2.AdminEventActions, false)
                    && CompareEnumerables(arg1.UserEventActions, arg2.UserEventActions, false)
                    && ComparePrimitives(arg1.LogOnBanner, arg2.LogOnBanner)
                    && ComparePrimitives(arg1.NotificationBanner, arg2.NotificationBanner)
                    && ComparePrimitives(arg1.UserAuthenticationMode, arg2.UserAuthenticationMode)
                    && ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelWindowsCECertificateSectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsCECertificateSectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.CertificateSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.CertificateSection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && CompareEnumerables(arg1.CertificateIds, arg2.CertificateIds, true)
                    && CompareEnumerables(arg1.CertificateTemplateIds, arg2.CertificateTemplateIds, true)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelWindowsCEConnectionSecuritySectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsCEConnectionSecuritySectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.ConnectionSecuritySection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.ConnectionSecuritySection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && ComparePrimitives(arg1.UseSecureConnection, arg2.UseSecureConnection)
                    && ComparePrimitives(arg1.Mode, arg2.Mode)
                    && ComparePrimitives(arg1.Password, arg2.Password)
                    && ComparePrimitives(arg1.KeepConnected, arg2.KeepConnected)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelWindowsCECustomDataSectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsCECustomDataSectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.CustomDataSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.CustomDataSection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && CompareEnumerables(arg1.Items, arg2.Items, true)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelWindowsCEExchangeActiveSyncSectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsCEExchangeActiveSyncSectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.ExchangeActiveSyncSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.ExchangeActiveSyncSection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.Domain, arg2.Domain)
                    && ComparePrimitives(arg1.Server, arg2.Server)
                    && ComparePrimitives(arg1.UserNameFormat, arg2.UserNameFormat)
                    && ComparePrimitives(arg1.User, arg2.User)
                    && ComparePrimitives(arg1.SavePassword, arg2.SavePassword)
                    && ComparePrimitives(arg1.AllowSSLOption, arg2.AllowSSLOption)
                    && ComparePrimitives(arg1.UseSSL, arg2.UseSSL)
                    && ComparePrimitives(arg1.EnableEmail, arg2.EnableEmail)
                    && ComparePrimitives(arg1.EmailSyncThePast, arg2.EmailSyncThePast)
                    && ComparePrimitives(arg1.EmailSize, arg2.EmailSize)
                    && ComparePrimitives(arg1.HTMLEmailSize, arg2.HTMLEmailSize)
                    && ComparePrimitives(arg1.FileAttachmentSize, arg2.FileAttachmentSize)
                    && ComparePrimitives(arg1.EnableCalendar, arg2.EnableCalendar)
                    && ComparePrimitives(arg1.CalendarSyncThePast, arg2.CalendarSyncThePast)
                    && ComparePrimitives(arg1.EnableContact, arg2.EnableContact)
                    && ComparePrimitives(arg1.EnableTask, arg2.EnableTask)
                    && ComparePrimitives(arg1.NoteSize, arg2.NoteSize)
                    && ComparePrimitives(arg1.PeakStartTime, arg2.PeakStartTime)
                    && ComparePrimitives(arg1.PeakEndTime, arg2.PeakEndTime)
                    && ComparePrimitives(arg1.SyncDuringPeakTime, arg2.SyncDuringPeakTime)
                    && ComparePrimitives(arg1.SyncOffPeakTime, arg2.SyncOffPeakTime)
                    && ComparePrimitives(arg1.PeakSunday, arg2.PeakSunday)
                    && ComparePrimitives(arg1.PeakMonday, arg2.PeakMonday)
                    && ComparePrimitives(arg1.PeakTuesday, arg2.PeakTuesday)
                    && ComparePrimitives(arg1.PeakWednesday, arg2.PeakWednesday)
                    && ComparePrimitives(arg1.PeakThursday, arg2.PeakThursday)
                    && ComparePrimitives(arg1.PeakFriday, arg2.PeakFriday)
                    && ComparePrimitives(arg1.PeakSaturday, arg2.PeakSaturday)
                    && ComparePrimitives(arg1.SyncRoaming, arg2.SyncRoaming)
                    && ComparePrimitives(arg1.SendImmediately, arg2.SendImmediately)
                    && ComparePrimitives(arg1.DelaySend, arg2.DelaySend)
                    && ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && ComparePrimitives(arg1.UserSpecifiedName, arg2.UserSpecifiedName)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelWindowsCEFeatureControlSectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsCEFeatureControlSectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.FeatureControlSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.FeatureControlSection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.IsDisabled, arg2.IsDisabled)
                    && ComparePrimitives(arg1.DisableActiveSync, arg2.DisableActiveSync)
                    && ComparePrimitives(arg1.DisablePhone, arg2.DisablePhone)
                    && ComparePrimitives(arg1.DisableCamera, arg2.DisableCamera)
                    && ComparePrimitives(arg1.DisableSDCard, arg2.DisableSDCard)
                    && ComparePrimitives(arg1.DisableBluetooth, arg2.DisableBluetooth)
                    && ComparePrimitives(arg1.DisableBeam, arg2.DisableBeam)
                    && ComparePrimitives(arg1.HardwareButtonMap, arg2.HardwareButtonMap)
                    && ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelWindowsCEFileEncryptionProfileComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsCEFileEncryptionProfileComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.FileEncryptionProfile;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.FileEncryptionProfile;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return ComparePrimitives(arg1.Path, arg2.Path)
                    && ComparePrimitives(arg1.Subfolders, arg2.Subfolders)
                    && ComparePrimitives(arg1.Exclude, arg2.Exclude);
            }
        }

        #endregion

        #region Nested Type: DratavoMobiControlDeviceConfigurationModelWindowsCEFileEncryptionSectionComparer

        /// <summary>
        /// Customized comparer
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsCEFileEncryptionSectionComparer : BaseComparer
        {
            /// <summary>
            /// Compare
            /// </summary>
            /// <param name="obj1">Object to be compared</param>
            /// <param name="obj2">Object to compare</param>
            /// <returns> True if equal otherwise false</returns>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
            public override bool Compare(object obj1, object obj2)
            {
                var arg1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.FileEncryptionSection;
                var arg2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.FileEncryptionSection;

                if (ReferenceEquals(arg1, arg2))
                {
                    return true;
                }

                if (arg1 == null || arg2 == null)
                {
                    return false;
                }

                return CompareEnumerables(arg1.FileList, arg2.FileList, false)
                    && ComparePrimitives(arg1.DeviceFamily, arg2.DeviceFamily)
                    && ComparePrimitives(arg1.Id, arg2.Id)
                    && ComparePrimitives(arg1.IsEnabled, arg2.IsEnabled)
                    && ComparePrimitives(arg1.LastUpdate, arg2.LastUpdate)
                    && ComparePrimitives(arg1.OriginLogicalId, arg2.OriginLogicalId)
                    && ComparePrimitives(arg1.ContainerId, arg2.ContainerId)
                    && ComparePrimitives(arg1.IsNativeMdmPayload, arg2.IsNativeMdmPayload);
            }
        }

        #endregion

        #endregion
    }
}
