/*
 * Describes application settings and the content repositories they pull from, and checks them
 * against a set of input rules. Validate is an iterator that yields one exception per broken rule,
 * so a caller sees every problem at once rather than only the first. RecoverSensitiveData fills in
 * repository passwords from a previously stored section of the same type and yields an error where
 * no stored value can be found. Both methods are lazy: nothing is checked or changed until their
 * results are enumerated.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    using Dratavo.MobiControl.DeviceConfiguration.Converter;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.Utility;
    using Dratavo.MobiControl.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    public class ApplicationSettingsSection
        : DeviceConfigurationSection,
        IHaveUserSpecifiedName,
        IConfigurationWithSensitiveData
    {
        public string Description { get; set; }

        public int InactivityTimeoutInMinutes { get; set; }

        public int ContentRefreshIntervalInMinutes { get; set; }

        public IEnumerable<AppContentRepositorySetting> ContentRepositories { get; set; }

        public bool IsCancelDownloadsOnInactivity { get; set; }

        /// <summary>
        /// Description doubles as the name that appears in the errors from RecoverSensitiveData.
        /// </summary>
        public string UserSpecifiedName
        {
            get { return Description; }
        }
        public bool AllowAppToSavePassword { get; set; }

        /// <summary>
        /// Returns an empty sequence for a valid section; checks run in order only as the caller
        /// enumerates.
        /// </summary>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            // Description is required and may not contain a single quote, double quote or
            // backtick; each character is tested by the negative lookahead, so "a'b" fails, and an
            // embedded line break also fails because . does not match it.
            if (string.IsNullOrEmpty(Description))
            {
                yield return BusinessLogicException.MissingMandatoryParameter("Description");
            }
            else if (!Regex.IsMatch(Description, @"^((?!['""`]).)*$"))
            {
                yield return BusinessLogicException.ParameterHasInvalidValue("Description", Description);
            }

            // The timeout accepts 0 to 999 inclusive, while the refresh interval below must be 1
            // to 999, so a refresh interval of 0 is rejected.
            if (InactivityTimeoutInMinutes > 999 || InactivityTimeoutInMinutes < 0)
            {
                yield return BusinessLogicException.ParameterHasInvalidValue(
                    "Inactivity Timeout Period", InactivityTimeoutInMinutes);
            }

            if (ContentRefreshIntervalInMinutes > 999 || ContentRefreshIntervalInMinutes < 1)
            {
                yield return BusinessLogicException.ParameterHasInvalidValue(
                    "Content Refresh Interval", ContentRefreshIntervalInMinutes);
            }

            // A null repository list skips every repository check, and null entries inside the
            // list are skipped as well.
            if (ContentRepositories != null)
            {
                foreach (var repository in ContentRepositories.Where(repo => repo != null))
                {
                    if (string.IsNullOrEmpty(repository.RepositoryAddress))
                    {
                        yield return BusinessLogicException.MissingMandatoryParameter("Repository Address");
                    }
                    else if (!Regex.IsMatch(repository.RepositoryAddress, @"(?=^(https?://)[^ ])(?=^((?!['""`+%\\]).)*$)"))
                    {
                        yield return BusinessLogicException.ParameterHasInvalidValue(
                            "Repository Address", repository.RepositoryAddress);
                    }

                    // An empty filter means none is set; otherwise the whole string must start
                    // with "*." and a non-space character and have no quotes or backtick, so
                    // "*.pdf" passes and "pdf" fails. A comma list such as "*.pdf,*.doc" passes
                    // here and is split and checked further below.
                    if (!string.IsNullOrEmpty(repository.RepositoryFilter) &&
                        !Regex.IsMatch(repository.RepositoryFilter, @"(?=^(\*\.)[^ ])(?=^((?!['""`]).)*$)"))
                    {
                        yield return BusinessLogicException.ParameterHasInvalidValue(
                            "Filter", repository.RepositoryFilter);
                    }

                    // The target folder may not contain "//" or any quote or backtick: "a/b"
                    // passes, "a//b" fails.
                    if (!string.IsNullOrEmpty(repository.RepositoryTargetFolder) &&
                        !Regex.IsMatch(repository.RepositoryTargetFolder, "(?=^((?!//).)*$)(?=^((?![\"'`]).)*$)"))
                    {
                        yield return BusinessLogicException.ParameterHasInvalidValue(
                            "Target Folder", repository.RepositoryTargetFolder);
                    }

                    if (!string.IsNullOrEmpty(repository.UserName) && !Regex.IsMatch(repository.UserName, @"^((?!['""`]).)*$"))
                    {
                        yield return BusinessLogicException.ParameterHasInvalidValue(
                            "User Name", repository.UserName);
                    }

                    // Under Ldap (user name and password) authentication, the user name and password must be given
                    // together or both left empty.
                    if (repository.Authentication == ContentRepositoryAuthenticationType.Ldap &&
                        string.IsNullOrEmpty(repository.UserName) &&
                        !string.IsNullOrEmpty(repository.Password))
                    {
                        yield return BusinessLogicException.MissingMandatoryParameter("User Name");
                    }

                    if (repository.Authentication == ContentRepositoryAuthenticationType.Ldap &&
                        !string.IsNullOrEmpty(repository.UserName) &&
                        string.IsNullOrEmpty(repository.Password))
                    {
                        yield return BusinessLogicException.MissingMandatoryParameter("Password");
                    }

                    if (repository.UsesEnterpriseResourceAccessFilter
                        && string.IsNullOrEmpty(repository.EnterpriseResourceAccessFilterName))
                    {
                        yield return BusinessLogicException.MissingMandatoryParameter("Enterprise Resource Access Filter Name");
                    }

                    // The folder path may not start or end with "/" and may not contain quotes, a
                    // backtick, plus, percent or backslash: "docs/shared" passes, while "/docs"
                    // and "docs/" fail.
                    if (!string.IsNullOrEmpty(repository.RepositoryFolderPath) &&
                        !Regex.IsMatch(repository.RepositoryFolderPath, @"(?=^(?!\/).*[^\/]$)(?=^((?![""'`\+%\\]).)*$)"))
                    {
                        yield return BusinessLogicException.ParameterHasInvalidValue(
                            "Folder Path", repository.RepositoryFolderPath);
                    }

                    // For a comma list each part is checked on its own, and every duplicate pair
                    // adds another error. For example, "*.pdf,,*.pdf" yields two errors: one for
                    // the empty part and one for the repeated "*.pdf".
                    if (!string.IsNullOrEmpty(repository.RepositoryFilter) && repository.RepositoryFilter.Contains(","))
                    {
                        var filter = repository.RepositoryFilter.Split(new[] { ',' });
                        for (var i = 0; i < filter.Count(); i++)
                        {
                            // An empty part (from ",," or a trailing comma) and "*.*" are each
                            // rejected as list parts.
                            if (string.IsNullOrEmpty(filter[i]) || filter[i] == "*.*")
                            {
                                yield return BusinessLogicException.ParameterHasInvalidValue(
                                    "Filter", repository.RepositoryFilter);
                                // Skips the pattern and duplicate checks for this part, so a bad
                                // part adds exactly one error.
                                continue;
                            }
                            if (!Regex.IsMatch(filter[i], @"(?=^(\*\.)[^ ])(?=^((?!['""`]).)*$)"))
                            {
                                yield return BusinessLogicException.ParameterHasInvalidValue(
                                    "Filter", repository.RepositoryFilter);
                            }
                            // Each part is compared only with the later parts, so every equal pair
                            // is reported once; three equal parts give three errors.
                            if (i < filter.Count() - 1)
                            {
                                for (var j = i + 1; j < filter.Count(); j++)
                                {
                                    if (filter[i] == filter[j])
                                    {
                                        yield return BusinessLogicException.ParameterHasInvalidValue(
                                            "Filter", repository.RepositoryFilter);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each non-null repository whose password
        /// SecureMacroHelper.ValidateFieldIsNotExistingMacro rejects takes its password from the
        /// stored repository with the same Id. An error is yielded instead when there is no stored
        /// section or no repository with that Id. Passwords are replaced only as the result is
        /// enumerated, so a caller must walk the whole sequence before the section is complete.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(
            IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // Only the first section of this type serves as the password source, and later ones
            // are ignored. A null argument throws only once enumeration begins.
            var sectionsOfSameType = configurationSections.OfType<ApplicationSettingsSection>();
            var sectionWithPw = sectionsOfSameType.FirstOrDefault();

            if (ContentRepositories != null)
            {
                foreach (var contentRepository in ContentRepositories.Where(c => c != null))
                {
                    if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(contentRepository.Password))
                    {
                        if (sectionWithPw == null)
                        {
                            yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("ContentRepository", UserSpecifiedName);
                        }
                        else
                        {
                            // FirstOrDefault throws on a null list, so the stored section must
                            // carry a repository list here.
                            var repositoryWithPw =
                                sectionWithPw.ContentRepositories.FirstOrDefault(c => c.Id == contentRepository.Id);
                            if (repositoryWithPw == null)
                            {
                                yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", UserSpecifiedName);
                            }
                            else
                            {
                                // Writes into this section's own repository object in place,
                                // replacing the incoming value.
                                contentRepository.Password = repositoryWithPw.Password;
                            }
                        }
                    }
                }
            }
        }
    }
}
