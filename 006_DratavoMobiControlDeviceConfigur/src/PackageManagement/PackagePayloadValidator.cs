/*
 * Validates a profile's package payloads against the package service, which it gets from the
 * service locator. Each payload and each of its dependencies is fetched by package id and checked
 * by an IPackageValidation strategy. The fetched packages become nodes of a directed graph keyed
 * by ReferenceId, and a topological sort of that graph checks for cycles. The strategy turns a
 * sort failure into its own exception. Profile validation then also requires installation orders
 * that cover 1 to n, and rejects a package that dependencies pin to more than one version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using Dratavo.MobiControl.PackageManagement;
using Dratavo.Utilities.Graphs;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement
{
    public static class PackagePayloadValidator
    {
        public static void ValidatePackagePayloads(Profile profile, ICollection<PackagePayload> packagePayloads)
        {
            // The payload check runs before the profile check, so a null profile is never looked
            // at when there are no payloads.
            if (packagePayloads == null || !packagePayloads.Any())
            {
                return;
            }

            if (profile == null)
            {
                return;
            }

            ProcessPayloadList(packagePayloads, new ProfilePackageValidation(profile));

            // Every number from 1 to the payload count must appear. For example, orders 1, 2, 2
            // leave 3 unmatched, and orders 1, 2, 4 also leave 3 unmatched; both throw. Duplicates
            // therefore always leave a gap.
            var expectedInstallationOrder = packagePayloads.Select(i => i.InstallationOrder).Distinct();
            var unexpectedInstallationOrder = Enumerable.Range(1, packagePayloads.Count()).Except(expectedInstallationOrder);

            if (unexpectedInstallationOrder.Any())
            {
                throw ProfileManagementException.PackagePayloadInstallationIsOutOfOrder(profile.Name);
            }

            var packageEngine = ServiceLocator.Current.GetInstance<IPackageManagementService>();

            // Dependencies from all payloads are grouped by package id. A group is flagged when it
            // has more than one distinct non-null version. For example, versions {3, null, 3}
            // pass, while {3, 5} are flagged. The query is lazy, so the service lookup runs only
            // until the first flagged package is found.
            var duplicatedPackageId =
                packagePayloads
                    .SelectMany(p => p.PackagePayloadDependencies)
                    .GroupBy(pd => pd.PackageId, pd => pd.PackageVersionId)
                    .Where(dep => dep.Distinct().Count(v => v.HasValue) > 1)
                    .Select(dep =>
                    {
                        // The ReferenceId fetched here names the flagged package in the exception.
                        var p = packageEngine.GetPackagesByIds(new[] { dep.Key });
                        return p.Select(x => x.ReferenceId).SingleOrDefault();
                    })
                    .FirstOrDefault();

            if (duplicatedPackageId != null)
            {
                throw ProfileManagementException.PackagePayloadDependsOnMultipleVersionsOfSamePackage(profile.Name, duplicatedPackageId);
            }
        }

        /// <summary>
        /// Runs the same graph build and sort with the list-level strategy, without the profile
        /// checks on order and versions.
        /// </summary>
        public static void ValidatePackageDependencies(ICollection<PackagePayload> packagePayloads)
        {
            ProcessPayloadList(packagePayloads, new PackageListValidation());
        }

        /// <summary>
        /// nodeTable keeps one graph node per ReferenceId, so edges added for different payloads
        /// meet at the same node. Each edge points from a payload's package to a package it depends
        /// on. Only package ids are used here; versions do not affect the graph.
        /// </summary>
        private static void ProcessPayloadList(ICollection<PackagePayload> packagePayloads, IPackageValidation packageValidation)
        {
            if (packagePayloads == null || !packagePayloads.Any())
            {
                return;
            }

            var packageEngine = ServiceLocator.Current.GetInstance<IPackageManagementService>();

            var dependencyGraph = new DirectedGraph<string>();
            var nodeTable = new Dictionary<string, DirectedGraphNode<string>>();
            foreach (var packagePayload in packagePayloads)
            {
                // Each payload must resolve to one package; one the package service no longer
                // returns is reported before the validator and ReferenceId lookup below use it.
                var package = packageEngine.GetPackagesByIds(new[] { packagePayload.PackageId }).SingleOrDefault()
                    ?? throw ProfileManagementException.PackageDoesNotExist(packagePayload.PackageId);
                // The package is validated before its dependencies. ProfilePackageValidation
                // relies on this order, because it records the current package here and reads it
                // in ValidateDependency.
                packageValidation.ValidatePackage(package);
                if (!nodeTable.ContainsKey(package.ReferenceId))
                {
                    nodeTable[package.ReferenceId] = dependencyGraph.AddNode(package.ReferenceId);
                }

                var packageNode = nodeTable[package.ReferenceId];
                if (packagePayload.PackagePayloadDependencies != null)
                {
                    var dependencyIds = packagePayload.PackagePayloadDependencies;
                    // The Select is lazy. Each dependency is fetched, and may throw
                    // PackageDoesNotExist, only as the foreach reaches it, between
                    // ValidateDependency calls.
                    var dependencies = dependencyIds.Select(x => packageEngine.GetPackagesByIds(new[] { x.PackageId }).SingleOrDefault()
                        ?? throw ProfileManagementException.PackageDoesNotExist(x.PackageId));
                    foreach (var dependency in dependencies)
                    {
                        packageValidation.ValidateDependency(dependency);
                        if (!nodeTable.ContainsKey(dependency.ReferenceId))
                        {
                            nodeTable[dependency.ReferenceId] = dependencyGraph.AddNode(dependency.ReferenceId);
                        }

                        var dependencyNode = nodeTable[dependency.ReferenceId];
                        packageNode.Heads.Add(dependencyNode);
                    }
                }
            }

            try
            {
                // The sorted result is discarded; the sort serves only as a check. An
                // InvalidOperationException from it is passed to the strategy rather than rethrown
                // here.
                dependencyGraph.SortTopologically();
            }
            catch (InvalidOperationException ex)
            {
                packageValidation.HandleException(ex);
            }
        }
    }

    /// <summary>
    /// Holds state for one validation run, so each run needs a new instance. It records every
    /// payload package id it has seen and which payload's dependencies are being checked.
    /// </summary>
    internal class ProfilePackageValidation : IPackageValidation
    {
        private readonly Profile currentProfile;
        /// <summary>
        /// Only payload packages are added. A package can therefore be both a payload and a
        /// dependency without counting as a duplicate.
        /// </summary>
        private readonly System.Collections.Generic.HashSet<int> packageSet;
        /// <summary>
        /// Set by ValidatePackage. ValidateDependency dereferences it, so it must not be called
        /// before the first package is validated.
        /// </summary>
        private Dratavo.MobiControl.PackageManagement.Model.Package currentPackage;

        public ProfilePackageValidation(Profile profile)
        {
            packageSet = new System.Collections.Generic.HashSet<int>();
            currentProfile = profile;
        }

        public void ValidatePackage(Dratavo.MobiControl.PackageManagement.Model.Package package)
        {
            // Duplicates are detected by package Id, before the package itself is recorded further
            // down.
            if (packageSet.Contains(package.Id))
            {
                throw ProfileManagementException.PackagePayloadAppearsMultipleTimes(currentProfile.Name, package.ReferenceId);
            }

            if (!DeviceFamilyValid(package.DeviceFamily, currentProfile.DeviceFamily))
            {
                throw ProfileManagementException.PackagePayloadIsForWrongPlatform(
                    currentProfile.Name,
                    package.ReferenceId,
                    package.DeviceFamily.ToString(),
                    currentProfile.DeviceFamily.ToString());
            }

            packageSet.Add(package.Id);
            currentPackage = package;
        }

        public void ValidateDependency(Dratavo.MobiControl.PackageManagement.Model.Package dependency)
        {
            if (!DeviceFamilyValid(dependency.DeviceFamily, currentProfile.DeviceFamily))
            {
                throw ProfileManagementException.PackagePayloadDependencyIsForWrongPlatform(
                    currentProfile.Name,
                    currentPackage.ReferenceId,
                    dependency.DeviceFamily.ToString(),
                    currentProfile.DeviceFamily.ToString(),
                    dependency.ReferenceId);
            }

            // A dependency on itself is detected by ReferenceId, not by package Id.
            if (dependency.ReferenceId == currentPackage.ReferenceId)
            {
                throw ProfileManagementException.PackagePayloadsContainDependencyOnItself(currentProfile.Name, currentPackage.ReferenceId);
            }
        }

        public void HandleException(Exception exception)
        {
            // Whatever exception is passed in is replaced with the circular dependency error for
            // this profile.
            throw ProfileManagementException.PackagePayloadsContainCircularDependencies(currentProfile.Name);
        }

        private static bool DeviceFamilyValid(Dratavo.MobiControl.Entities.DeviceFamily packageDeviceFamily, Dratavo.MobiControl.Entities.DeviceFamily profileDeviceFamily)
        {
            // A package for DeviceFamily.All fits any profile; otherwise the families must be
            // equal.
            return packageDeviceFamily == Dratavo.MobiControl.Entities.DeviceFamily.All || packageDeviceFamily == profileDeviceFamily;
        }
    }
}
