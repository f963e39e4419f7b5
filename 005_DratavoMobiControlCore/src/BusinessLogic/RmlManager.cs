namespace Dratavo.MobiControl.Core.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;

    using Dratavo.Diagnostics;
    using Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.Honeywell;
    using Dratavo.MobiControl.Entities.Managers;
    using Dratavo.MobiControl.Entities.Providers;
    using Dratavo.MobiControl.Entities.Providers.Legacy;
    using Dratavo.MobiControl.Entities.RmlSpecific;
    using Dratavo.Utilities.Extensions;

    using Unity;

    /// <summary>
    /// The RML manager.
    /// </summary>
    public sealed class RmlManager : IRmlManager
    {
        /// <summary>
        /// The trace category.
        /// </summary>
        private const string TraceCategory = "General";

        /// <summary>
        /// The RPA configuration set template file name.
        /// </summary>
        private const string RpaConfigurationTemplateFileName = "SetRpaConfigurationTemplate.rml";

        /// <summary>
        /// The RML property-value delimiter.
        /// </summary>
        private const string RmlPropertyValueDelimiter = ":";

        /// <summary>
        /// The exm template filename.
        /// </summary>
        private const string ExmTemplateFilename = "GetEXM_Request_Template.rml";

        /// <summary>
        /// The program trace.
        /// </summary>
        private readonly IProgramTrace _programTrace;

        /// <summary>
        /// The RML manager.
        /// </summary>
        /// <param name="programTrace">The program trace.</param>
        [InjectionConstructor]
        public RmlManager(IProgramTrace programTrace)
        {
            if (programTrace == null)
            {
                throw new ArgumentNullException("programTrace");
            }

            this._programTrace = programTrace;
        }

        /// <summary>
        /// Gets or sets DeviceProvider.
        /// </summary>
        [Dependency]
        public IDeviceProvider DeviceProvider { get; set; }

        /// <summary>
        /// Gets or sets FileManager.
        /// </summary>
        /// <value>
        /// The file manager.
        /// </value>
        [Dependency]
        public IFileManager FileManager { get; set; }

        /// <summary>
        /// Gets or sets the RML Provider.
        /// </summary>
        [Dependency]
        public IRmlProvider RmlProvider { get; set; }

        /// <summary>
        /// Gets or sets the logical tree provider.
        /// </summary>
        /// <value>
        /// The logical tree provider.
        /// </value>
        [Dependency]
        public ILogicalTreeProvider LogicalTreeProvider { get; set; }

        /// <summary>
        /// Gets or sets the device manager.
        /// </summary>
        /// <value>
        /// The device manager.
        /// </value>
        [Dependency]
        public IDeviceManager DeviceManager { get; set; }

        /// <summary>
        /// Gets or sets the object that will provide methods to work with sequences.
        /// </summary>
        /// <value>
        /// The sequence provider.
        /// </value>
        [Dependency]
        public ISequenceProvider SequenceProvider { get; set; }

        /// <summary>
        /// Gets or sets the instance of the remote device provider to call methods regarding universal serial number.
        /// </summary>
        /// <value>
        /// The remote device provider.
        /// </value>
        [Dependency]
        public IRemProvider RemProvider { get; set; }

        /// <summary>
        /// Gets or sets the file information provider to get RequestTemplate file
        /// </summary>
        [Dependency]
        public IFileInformationProvider FileInformationProvider { get; set; }

        /// <summary>
        /// Gets or sets the file content provider to get RequestTemplate file
        /// </summary>
        [Dependency("Database")]
        public IFileContentProvider FileContentProvider { get; set; }

        /// <summary>
        /// Gets or sets the configuration provider.
        /// </summary>
        /// <value>
        /// The configuration provider.
        /// </value>
        [Dependency]
        public IDeviceConfigurationProvider ConfigurationProvider { get; set; }

        /// <summary>
        /// Add device manager.
        /// </summary>
        /// <param name="deviceData">
        /// The device Data.
        /// </param>
        /// <returns>AddRmlDeviceResult.</returns>
        public AddRmlDeviceResult AddDeviceManager(AddDeviceData deviceData)
        {
            if (deviceData == null)
            {
                throw new ArgumentNullException("deviceData");
            }

            using (var transaction = this.DeviceProvider.BeginTransaction())
            {
                var result = this.AddOrUpdateDevice(deviceData);

                transaction.Commit();

                return result;
            }
        }

        /// <summary>
        /// Set RML device.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <returns>SetRmlDeviceResult.</returns>
        public SetRmlDeviceResult SetRmlDevice(RmlDeviceData data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            using (var transaction = this.DeviceProvider.BeginTransaction())
            {
                // Both ids are read before AddOrUpdateDevice runs. The same id is computed again
                // there from model and serial number, so deviceId already names the record that
                // call adds or updates.
                var deviceId = this.RmlProvider.GetDeviceId(data.DeviceData.Model, data.DeviceData.SerialNumber);
                var parentId = this.RmlProvider.GetDeviceId(data.ParentDeviceModel, data.ParentDeviceSerialNumber);
                var logicalId = this.LogicalTreeProvider.GetLogicalIdByDevice(parentId);
                // The transaction is committed when a device was added or an existing device was
                // updated.
                var commit = false;

                var action = this.AddOrUpdateDevice(data.DeviceData);

                var result = new SetRmlDeviceResult
                {
                    Action = action,
                    HostLogicalId = logicalId
                };
                switch (action)
                {
                    case AddRmlDeviceResult.Added:
                        this.AddDeviceToUsualTables(data, deviceId, logicalId);
                        commit = true;
                        break;
                    case AddRmlDeviceResult.Updated:
                        // A device that is still on record but marked deleted is added to the
                        // tables again instead of being moved. A null status counts as not
                        // deleted.
                        var isDeleted = this.DeviceProvider.GetDeletedStatus(deviceId);
                        if (isDeleted != null && isDeleted.Value)
                        {
                            this.AddDeviceToUsualTables(data, deviceId, logicalId);
                            commit = true;
                        }
                        else
                        {
                            // This returns the id of the device manager the device now sits under,
                            // or null when the device stayed under the same host.
                            var oldDeviceManagerId = this.UpdateDeviceInUsualTables(data, deviceId, logicalId);
                            result.OldDeviceManagerId = oldDeviceManagerId;
                            commit = true;
                        }

                        break;
                }

                if (commit)
                {
                    // Dates and versions are copied from the manager only after the device tables
                    // are final, and just before the commit, so they are saved in the same
                    // transaction.
                    this.RmlProvider.CopyDatesVersionsFromManagerToDevice(data.ManagerDeviceId, deviceId);

                    transaction.Commit();
                }

                return result;
            }
        }

        /// <summary>
        /// Set RPA configuration request RML.
        /// </summary>
        /// <param name="deviceId">The device ID.</param>
        /// <param name="configurationId">The identifier of the configuration on the device. Empty or null string if no RPA configuration is set.</param>
        /// <returns>Set RPA configuration request RML.</returns>
        /// <exception cref="System.ArgumentException"/>
        /// <exception cref="System.InvalidOperationException"/>
        public string SetRpaConfigurationRequestRml(string deviceId, string configurationId)
        {
            if (string.IsNullOrEmpty(deviceId))
            {
                throw new ArgumentException("The value can be neither empty string nor null.", "deviceId");
            }

            var device = this.DeviceProvider.GetById(deviceId, GetDeviceOptions.None);

            if (string.IsNullOrEmpty(device.LogicalId))
            {
                throw new InvalidOperationException(string.Format(
                    CultureInfo.InvariantCulture,
                    "Unable to determine the logical ID of the device with ID = '{0}'.",
                    deviceId));
            }

            // Guid.Empty is passed as the first argument everywhere in this class when loading or
            // saving a configuration.
            var deviceConfigurationLoadResult = this.ConfigurationProvider.Load<RpaConfigSection>(Guid.Empty, device.LogicalId, 0);

            var rpaConfiguration = deviceConfigurationLoadResult.Configuration;
            if (rpaConfiguration == null)
            {
                throw new InvalidOperationException(string.Format(
                    CultureInfo.InvariantCulture,
                    "The RPA configuration for the device with ID = '{0}' could not be found.",
                    deviceId));
            }

            // A device that reports no configuration id is compared as "0".
            if (string.IsNullOrEmpty(configurationId))
            {
                configurationId = "0"; // The default value: set if the string is empty or null.
            }

            // The ids are compared after trimming and without regard to case. An empty string
            // means the device already has the stored configuration and no request needs to be
            // sent.
            if (StringComparer.OrdinalIgnoreCase.Equals(rpaConfiguration.ConfigId.Trim(), configurationId.Trim()))
            {
                return string.Empty;
            }

            var result = this.FillGetRpaConfigurationResponse(rpaConfiguration, deviceId);

            return result;
        }

        /// <summary>
        /// Get RPA configuration via RML
        /// </summary>
        /// <param name="deviceId">The device ID.</param>
        /// <returns>Get RPA configuration request RML.</returns>
        public string GetRpaConfigurationRequestRml(string deviceId)
        {
            if (string.IsNullOrEmpty(deviceId))
            {
                throw new ArgumentException("The value can be neither empty string nor null.", "deviceId");
            }

            var rpaConfigurationNames = this.RemProvider.GetRpaConfigurationNames();

            var rpaPropertyList = new List<RpaPropertyInfoEntity>();

            if (rpaConfigurationNames != null)
            {
                foreach (var rmlName in rpaConfigurationNames)
                {
                    var exmConfig = new RpaPropertyInfoEntity { Name = new RmlName { Name = rmlName.Name } };
                    rpaPropertyList.Add(exmConfig);
                }
            }

            var strRml = this.BuildRpaConfigurationRml(false, deviceId, rpaPropertyList);
            return strRml;
        }

        /// <summary>
        /// Save RPA configuration to the database
        /// </summary>
        /// <param name="data">RML get RpaConfiguration message data</param>
        /// <param name="device">Device Object</param>
        public Dictionary<string, string> SaveRpaConfigurationToDatabase(string data, Device device)
        {
            if (string.IsNullOrEmpty(data))
            {
                throw new ArgumentNullException("data");
            }

            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            var loadResult = this.ConfigurationProvider.Load<RpaConfigSection>(Guid.Empty, device.LogicalId, 0);

            if (loadResult.Configuration == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Configuration was not found for the device with logical ID = '{0}'.", device.LogicalId));
            }

            string configId = loadResult.Configuration.ConfigId;
            int connectionHeartbeat = loadResult.Configuration.ConnectionHeartbeat;

            // The device's report is saved only while the stored configuration is inherited from
            // the device. An overridden configuration is left untouched and only traced, but the
            // device state is still reset below.
            if (!loadResult.Qualifiers.IsAnySet(DeviceConfigurationQualifiers.InheritedFromDevice))
            {
                this._programTrace.Write(TraceLevel.Debug, TraceCategory, "Unexpected overridden configuration is found for the device with logical ID = '{0}'.", device.LogicalId);
            }
            else
            {
                var rpaConfigSection = new RpaConfigSection();

                List<RpaPropertyInfoEntity> rpaPropertyInfoList = this.ParseRmlProperties(data);

                rpaConfigSection.FillRpaObjectValues(rpaPropertyInfoList);
                rpaConfigSection.IsEnabled = true;

                // A new configuration id is generated only when the reported values differ from
                // the stored ones, so repeated identical reports keep the same id.
                if (!this.ConfigurationsMatch(rpaConfigSection, loadResult.Configuration))
                {
                    configId = Guid.NewGuid().ToString();
                    rpaConfigSection.ConfigId = configId;
                    // The heartbeat always comes from the stored configuration, never from the
                    // device's report.
                    rpaConfigSection.ConnectionHeartbeat = connectionHeartbeat;
                    this.ConfigurationProvider.Save(Guid.Empty, device.LogicalId, rpaConfigSection);
                }
            }

            // These two resets run on both paths, after the configuration has been handled.
            device.IsDeviceManagerUpgrading = false;
            this.DeviceProvider.UpdateState(device.DeviceId, 0, DeviceStates.AffectedByCommand);

            // The returned keys are matched without regard to case. They carry the id and
            // heartbeat that are now in effect, which are the stored values if nothing was saved.
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { RmlConstants.PropertyName.ConfigurationId, configId },
                { RmlConstants.NotificationName.ConnectionHeartbeat, connectionHeartbeat.ToString(CultureInfo.InvariantCulture) }
            };
        }

        /// <summary>
        /// Set RPA Configuration ID Plus RML
        /// </summary>
        /// <param name="deviceId">The device ID.</param>
        /// <param name="defaultValues">The default Values.</param>
        /// <returns>Get RPA configuration request RML.</returns>
        public string SetRpaConfigurationIdPlusRequestRml(string deviceId, Dictionary<string, string> defaultValues)
        {
            var device = this.DeviceProvider.GetById(deviceId, GetDeviceOptions.None);

            if (device == null || string.IsNullOrEmpty(device.LogicalId))
            {
                return string.Empty;
            }

            // Each entry of defaultValues becomes one property. A null dictionary throws here,
            // once the device lookup has succeeded.
            var rpaPropertyList = defaultValues.Select(
                elem => new RpaPropertyInfoEntity { Name = new RmlName { Name = elem.Key }, Value = elem.Value }).ToList();

            string strRml = this.BuildRpaConfigurationRml(true, deviceId, rpaPropertyList);
            return strRml;
        }

        /// <summary>
        /// Get Rml And Exm Parts.
        /// </summary>
        /// <param name="receivedData">
        /// The received Data.
        /// </param>
        /// <param name="rmlPart">
        /// The Rml Part.
        /// </param>
        /// <param name="dataPart">
        /// The data Part.
        /// </param>
        /// <returns>result.</returns>
        public bool GetRmlAndXopParts(string receivedData, ref string rmlPart, ref string dataPart)
        {
            if (receivedData == null)
            {
                throw new ArgumentNullException("receivedData");
            }

            // The boundary value runs up to the next ';', line end or the end of the string, so a
            // trailing quote in a header line stays part of it.
            var boundaryRegex = new Regex("boundary=([^;\r\n]*)");
            bool result = !string.IsNullOrEmpty(receivedData);

            Match mtc = boundaryRegex.Match(receivedData);
            string strBoundary = string.Empty;

            if (mtc.Success)
            {
                // A bare "boundary=" with nothing after it is treated the same as no boundary at
                // all: the message is rejected.
                if (mtc.Value.Length > "boundary=".Length)
                {
                    strBoundary = mtc.Value.Substring("boundary=".Length);
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            if (result)
            {
                // Part delimiters are matched with a '\n' line ending only; a delimiter followed
                // by "\r\n" is not found, and the method then returns false.
                string lastBoundary = "--" + strBoundary + "\n";
                string endBoundary = "--" + strBoundary + "--";

                // With exactly two parts the first delimiter opens the RML part and the last one
                // opens the data part; any parts in between end up inside the RML part.
                int startData = receivedData.LastIndexOf(lastBoundary, StringComparison.Ordinal);
                int e = receivedData.IndexOf(endBoundary, StringComparison.Ordinal);
                int rmlStart = receivedData.IndexOf(lastBoundary, StringComparison.Ordinal);

                dataPart = string.Empty;
                rmlPart = string.Empty;

                // Both parts must be found, in order, with the closing delimiter after the last
                // part delimiter. A delimiter at position 0 counts as missing, so the received
                // text must have something before its first delimiter.
                if (startData > 0 && e > 0 && e > startData)
                {
                    dataPart = receivedData.Substring(startData + lastBoundary.Length, e - (startData + lastBoundary.Length));
                    // Anything before the XML declaration inside a part, such as part headers, is
                    // dropped. A declaration at position 0 needs no cut, and a part without one is
                    // kept whole.
                    if (dataPart.IndexOf("<?xml version=", StringComparison.Ordinal) > 0)
                    {
                        dataPart = dataPart.Substring(dataPart.IndexOf("<?xml version=", StringComparison.Ordinal));
                    }

                    // For example, with boundary "b" the text "H\n--b\nR\n--b\nD\n--b--" gives
                    // rmlPart "R\n" and dataPart "D\n".
                    rmlPart = receivedData.Substring(rmlStart + lastBoundary.Length, startData - (rmlStart + lastBoundary.Length));
                    if (rmlPart.IndexOf("<?xml version=", StringComparison.Ordinal) > 0)
                    {
                        rmlPart = rmlPart.Substring(rmlPart.IndexOf("<?xml version=", StringComparison.Ordinal));
                    }
                }

                // The ref arguments are overwritten only when a usable boundary was found;
                // otherwise the caller's values are left as they were.
                if (dataPart.Length == 0 || rmlPart.Length == 0)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Get ExecuteAsyncAndManage configuration via exmRequestTemplete.rml
        /// </summary>
        /// <param name="requestType">Rml request type.</param>
        /// <param name="deviceId">The device ID.</param>
        /// <param name="device">Remote device entity.</param>
        /// <param name="deviceManager">Remote device entity for device manager.</param>
        /// <returns>Rml configuration via request template file.</returns>
        public string BuildRmlRequestFile(RmlRequestType requestType, string deviceId, out RemDevice device, out RemDevice deviceManager)
        {
            switch (requestType)
            {
                case RmlRequestType.GetExm:
                    return this.BuildRmlRequestFileInternal(deviceId, out device, out deviceManager);
                default:
                    device = null;
                    deviceManager = null;

                    // Only GetExm is supported; any other request type returns null instead of an
                    // empty string.
                    return null;
            }
        }

        /// <summary>
        /// The is device manager.
        /// </summary>
        /// <param name="platform">
        /// The platform.
        /// </param>
        /// <returns>result.</returns>
        private static bool IsDeviceManager(DevicePlatform platform)
        {
            return platform == DevicePlatform.Windows
                || platform == DevicePlatform.WindowsMobile
                || platform == DevicePlatform.iOS
                || platform == DevicePlatform.iPad
                || platform == DevicePlatform.Android;
        }

        /// <summary>
        /// Compares two strings.
        /// </summary>
        /// <param name="value1">The first string.</param>
        /// <param name="value2">The second string.</param>
        /// <returns>
        /// <c>True</c> if both strings are "equal" ignoring case and spaces in the beginning and the end of the strings.
        /// Otherwise <c>false</c>.
        /// </returns>
        private static bool StringsEqualIgnoreCaseAndSpaces(string value1, string value2)
        {
            return string.Equals((value1 ?? string.Empty).Trim(), (value2 ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Parses the received RML to extract a list of RPA properties and their values.
        /// </summary>
        /// <param name="rml">The RML received from the device.</param>
        /// <returns>The list of the properties from the RML.</returns>
        /// <exception cref="ArgumentException"/>
        private List<RpaPropertyInfoEntity> ParseRmlProperties(string rml)
        {
            if (string.IsNullOrEmpty(rml))
            {
                throw new ArgumentException("The value can be neither empty string nor null.", "rml");
            }

            var doc = new XmlDocument();
            doc.LoadXml(rml);

            var namespaceManager = new XmlNamespaceManager(doc.NameTable);
            namespaceManager.AddNamespace("ns", RemProvider.RmlNamespace);

            var nodes =
                doc.SelectNodes("/ns:RML/ns:Notifications/ns:Name", namespaceManager)
                .Cast<XmlNode>()
                .Where(item => item.FirstChild is XmlText && StringsEqualIgnoreCaseAndSpaces(item.FirstChild.InnerText, RmlConstants.NotificationName.PropertyRequested));

            var properties = nodes
                .SelectMany(item => item.SelectNodes("ns:Nouns/ns:Name", namespaceManager).Cast<XmlNode>())
                .Where(item => item.FirstChild is XmlText);

            // ToDictionary throws when the same property name is reported twice. Names are trimmed
            // but compared with case.
            var propertyValueDictionary = properties.ToDictionary(
                item => (item.FirstChild.InnerText ?? string.Empty).Trim(),
                item => item.SelectNodes("ns:Value/text()", namespaceManager).Cast<XmlNode>().Select(node => (node.InnerText ?? string.Empty).Trim()).ToArray());

            var rpaConfigurationNames = this.RemProvider.GetRpaConfigurationNames();

            var rpaPropertyList = new List<RpaPropertyInfoEntity>();
            foreach (var rmlName in rpaConfigurationNames)
            {
                var exmConfig = new RpaPropertyInfoEntity { Name = new RmlName { Name = rmlName.Name, DataType = rmlName.DataType } };

                // Only values whose names are in the known list are kept; any other reported
                // property is ignored. Where a name has several values, they are joined with the
                // delimiter.
                if (propertyValueDictionary.ContainsKey(rmlName.Name))
                {
                    exmConfig.Value = propertyValueDictionary[rmlName.Name].FirstOrDefault();
                    
                    if (!string.IsNullOrEmpty(exmConfig.Value))
                    {
                        // NOTE: value delimiting is required to support multi-value parameters. That's why the leading and trailing spaces are trimmed.
                        exmConfig.Value = string.Join(RmlPropertyValueDelimiter, propertyValueDictionary[rmlName.Name]);
                    }
                }
                else
                {
                    // A known property that the device did not report becomes "0" if boolean, or
                    // empty otherwise, so it resets instead of keeping its old value.
                    exmConfig.Value = rmlName.DataType == "boolean" ? "0" : string.Empty;
                }

                rpaPropertyList.Add(exmConfig);
            }

            return rpaPropertyList;
        }

        /// <summary>
        /// RPA configuration from device matches configuration from DB
        /// </summary>
        /// <param name="configSectionFromDevice">Section loaded from device.</param>
        /// <param name="configSectionFromDB">Section loaded from DB.</param>
        /// <returns>True: if the config is enabled has to match and vice versa</returns>
        private bool ConfigurationsMatch(RpaConfigSection configSectionFromDevice, RpaConfigSection configSectionFromDB)
        {
            // The device section takes the stored id and heartbeat before the two are compared, so
            // those two fields never count as a difference.
            configSectionFromDevice.ConfigId = configSectionFromDB.ConfigId;
            configSectionFromDevice.ConnectionHeartbeat = configSectionFromDB.ConnectionHeartbeat;

            var result = this.RemProvider.RpaConfigurationsAreEqual(configSectionFromDB, configSectionFromDevice);

            return result;
        }

        /// <summary>
        /// Fill RPA config with names and values
        /// </summary>
        /// <param name="rpaConfig">RPA Configuration</param>
        /// <param name="deviceId">Device Id</param>
        /// <returns>RML</returns>
        private string FillGetRpaConfigurationResponse(RpaConfigSection rpaConfig, string deviceId)
        {
            if (rpaConfig == null)
            {
                throw new ArgumentNullException("rpaConfig");
            }

            if (deviceId == null)
            {
                throw new ArgumentNullException("deviceId");
            }

            var rpaPropertyList = new List<RpaPropertyInfoEntity>();
            var rpaConfigurationNames = this.RemProvider.GetRpaConfigurationNames();
            if (rpaConfigurationNames != null)
            {
                rpaPropertyList.AddRange(rpaConfigurationNames.Select(name => new RpaPropertyInfoEntity { Name = name }));

                // The ConfigId property must carry RpaPropertyNameAttribute; without it the next
                // lines throw a NullReferenceException.
                var rpaPropertyNameAttribute = rpaConfig.GetType().GetProperty("ConfigId").GetSingleOrDefaultCustomAttribute<RpaPropertyNameAttribute>(false);

                var configId = new RpaPropertyInfoEntity
                {
                    Name = new RmlName
                    {
                        DataType = "string",
                        Name = rpaPropertyNameAttribute.PropertyName
                    }
                };
                rpaPropertyList.Add(configId);

                // The config id is added last so that it is sent together with the known
                // properties.
                rpaConfig.FillRpaPropertyCollectionValues(rpaPropertyList);
            }

            string strRml = this.BuildRpaConfigurationRml(true, deviceId, rpaPropertyList);
            return strRml;
        }

        /// <summary>
        /// Build RPA configuration RML for get or set.
        /// </summary>
        /// <param name="isSet">To either set or get the configuration.</param>
        /// <param name="deviceId">The device ID.</param>
        /// <param name="dataList">The data.</param>
        /// <returns>RPA configuration RML.</returns>
        private string BuildRpaConfigurationRml(bool isSet, string deviceId, IEnumerable<RpaPropertyInfoEntity> dataList)
        {
            // This is checked before the provider lookup, so the template is filled without device
            // details only when no device id was given.
            bool replaceDeviceInfo = string.IsNullOrEmpty(deviceId);

            RemDevice device;
            RemDevice deviceManager;
            if (!this.RemProvider.GetDeviceAndDeviceManagerInfo(deviceId, out device, out deviceManager))
            {
                return string.Empty;
            }

            string strActionType = isSet ? "Set Property" : "Get Property";

            byte[] templateData;
            using (var template = FileManager.GetContentByNameAndCategory(
                      Guid.Empty, RpaConfigurationTemplateFileName, FileCategory.IpcResources))
            {
                templateData = template.Content.ToArray();
            }

            string textRml = Encoding.ASCII.GetString(templateData);

            // Entries are grouped by name, so duplicate names produce a single Name element
            // holding several Value elements.
            var properties = dataList.GroupBy(item => item.Name.Name);

            var exmProperties = new StringBuilder();
            foreach (var property in properties)
            {
                if (isSet)
                {
                    // When setting, a boolean is always written, as 1 only when its value is
                    // "true" (any case), and a value that is null throws here. Other properties
                    // are written only if their first value is not blank.
                    if ((property.Any() && property.First().Name.DataType == "boolean")
                        || (property.Any() && property.First().Value != null && property.First().Value.Trim().Length > 0))
                    {
                        exmProperties.AppendFormat("<Name>{0}", property.Key.Trim());

                        foreach (var exmProperty in property)
                        {
                            if (exmProperty.Name.DataType == "boolean")
                            {
                                exmProperties.Append(exmProperty.Value.Equals("true", StringComparison.OrdinalIgnoreCase) ? "<Value>1</Value>" : "<Value>0</Value>");
                            }
                            else if (exmProperty.Value != null && exmProperty.Value.Trim().Length > 0)
                            {
                                exmProperties.AppendFormat("<Value>{0}</Value>", exmProperty.Value.Trim());
                            }
                        }

                        exmProperties.AppendLine("</Name>");
                    }
                }
                else
                {
                    exmProperties.AppendFormat(CultureInfo.InvariantCulture, "<Name>{0}</Name>", property.Key.Trim());
                }
            }

            if (replaceDeviceInfo)
            {
                // The two Format calls pass different numbers of arguments (3 and 5), so the
                // template's placeholders must fit both. Property values are inserted as they are,
                // without XML escaping.
                return string.Format(CultureInfo.InvariantCulture, textRml, string.Empty, strActionType, exmProperties);
            }

            // The timestamp is local time in sortable form followed by the UTC offset, for example
            // "2020-01-02T03:04:05+01:00".
            return string.Format(CultureInfo.InvariantCulture, textRml, string.Format(CultureInfo.InvariantCulture, "{0:s}{0:zzz}", DateTime.Now), device.Model, device.SerialNumber, strActionType, exmProperties);
        }

        /// <summary>
        /// The add or update device.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <returns>
        /// result.
        /// </returns>
        private AddRmlDeviceResult AddOrUpdateDevice(AddDeviceData data)
        {
            var id = this.RmlProvider.GetDeviceId(data.Model, data.SerialNumber);

            if (this.RmlProvider.RemDeviceExists(id))
            {
                this.RmlProvider.UpdateDeviceOrManager(id, data.Model, data.SerialNumber);
                return AddRmlDeviceResult.Updated;
            }

            this.RmlProvider.AddDeviceOrManager(id, data.Model, data.SerialNumber);
            return AddRmlDeviceResult.Added;
        }

        /// <summary>
        /// The add device to usual tables.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <param name="hostLogicalId">
        /// The host logical id.
        /// </param>
        private void AddDeviceToUsualTables(RmlDeviceData data, string id, string hostLogicalId)
        {
            var name = this.GetNewDeviceName(data.DeviceData.Model);
            var mode = DeviceMode.ProvisionedUnknown;

            this.DeviceManager.AddOrUpdateDevice(hostLogicalId, id, data.Platform, name, mode, true, 0);
        }

        /// <summary>
        /// The update device in usual tables.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <param name="hostLogicalId">
        /// The host logical id.
        /// </param>
        /// <returns>
        /// The device was moved to a other device manager.
        /// </returns>
        private string UpdateDeviceInUsualTables(RmlDeviceData data, string id, string hostLogicalId)
        {
            this.DeviceManager.UpdateDevice(id, DeviceMode.ProvisionedUnknown, data.IsOnline);
            var logicalId = this.LogicalTreeProvider.GetLogicalIdByDevice(id);
            string newDeviceManagerId = null;

            if (this.MoveIfNeeded(logicalId, hostLogicalId))
            {
                newDeviceManagerId = this.GetDeviceManagerId(logicalId);
            }

            return newDeviceManagerId;
        }

        /// <summary>
        /// The get new device name.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <returns>
        /// The new device name.
        /// </returns>
        private string GetNewDeviceName(string model)
        {
            // The next sequence number is taken per model, for example model "CK3" could give "CK3
            // 12".
            return model + " " + this.SequenceProvider.GetNext(model);
        }

        /// <summary>
        /// The move if needed.
        /// </summary>
        /// <param name="logicalId">
        /// The logical id.
        /// </param>
        /// <param name="hostLogicalId">
        /// The host logical id.
        /// </param>
        /// <returns>
        /// result.
        /// </returns>
        private bool MoveIfNeeded(string logicalId, string hostLogicalId)
        {
            var devLogId = LogicalId.Parse(logicalId);
            var parent = devLogId.Parent;

            var hostId = LogicalId.Parse(hostLogicalId);

            // A device without a parent is always moved, and the move is reported with an empty
            // source.
            if (!parent.HasValue || hostId != parent)
            {
                var str = !parent.HasValue ? string.Empty : parent.ToString();
                this.DeviceManager.MoveDevices(new List<string> { logicalId }, str, hostLogicalId, false, null);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The get device manager id.
        /// </summary>
        /// <param name="logicalIdString">
        /// The logical id string.
        /// </param>
        /// <returns>result.</returns>
        private string GetDeviceManagerId(string logicalIdString)
        {
            var logicalId = LogicalId.Parse(logicalIdString);
            var currentLogicalId = logicalId.Parent;

            // This walks up through the ancestors, nearest first, and stops at the first one whose
            // platform is in the IsDeviceManager list. It returns null if no ancestor matches.
            while (currentLogicalId.HasValue)
            {
                var device = this.DeviceProvider.GetByLogicalId(currentLogicalId.Value.ToString(), GetDeviceOptions.None);

                if (IsDeviceManager(device.Platform))
                {
                    return device.DeviceId;
                }

                currentLogicalId = currentLogicalId.Value.Parent;
            }

            return null;
        }

        /// <summary>
        /// Build internal rml request file.
        /// </summary>
        /// <param name="deviceId">
        /// The device id.
        /// </param>
        /// <param name="device">
        /// The device.
        /// </param>
        /// <param name="deviceManager">
        /// The device manager.
        /// </param>
        /// <returns>Result.</returns>
        private string BuildRmlRequestFileInternal(string deviceId, out RemDevice device, out RemDevice deviceManager)
        {
            if (!this.RemProvider.GetDeviceAndDeviceManagerInfo(deviceId, out device, out deviceManager))
            {
                return string.Empty;
            }

            var requestTemplate = this.FileInformationProvider.GetByNameAndCategory(Guid.Empty, ExmTemplateFilename, FileCategory.IpcResources);
            if (requestTemplate == null)
            {
                return string.Empty;
            }

            string result;
            using (var contentStream = this.FileContentProvider.Retrieve(requestTemplate))
            {
                // This template is decoded with the system's default code page, but the RPA
                // template above is read as ASCII.
                result = Encoding.Default.GetString(contentStream.ToArray());
            }

            if (string.IsNullOrEmpty(result))
            {
                return string.Empty;
            }

            var builder = new StringBuilder(result);
            builder.Replace("UNIQUE_SERIAL_NUMBER_FOR_RPA", deviceManager.SerialNumber);
            builder.Replace("UNIQUE_MODEL_FOR_DEVICE", device.Model);
            builder.Replace("UNIQUE_SERIAL_NUMBER_FOR_DEVICE", device.SerialNumber);

            // On these two platforms every "<Value>Device</Value>" in the template is changed to
            // Hub.
            if (device.Platform.IsOneOf(DevicePlatform.RemHub, DevicePlatform.RemBiopticScanner))
            {
                builder.Replace("<Value>Device</Value>", "<Value>Hub</Value>");
            }

            return builder.ToString();
        }
    }
}
