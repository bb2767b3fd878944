/*
 * Checks the self update store through its public calls: Reset replaces the record, Update appends
 * in order and skips an empty list, Clear empties it, and null lists throw. All tests share one
 * settings file beside the program, so the tests that read it first reset, clear or delete it
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Torritix.Obviria.Update.Operations.Domain;
using Xunit;

namespace Torritix.Obviria.Update.Tests
{
    /// <summary>
    /// One class, as the tests share the setting file
    /// </summary>
    public class SelfUpdateDataOperationsTests
    {
        private static List<SelfUpdateInfo> Packages(params string[] names)
        {
            return names.Select(name => new SelfUpdateInfo { PackageName = name }).ToList();
        }

        /// <summary>
        /// Throws if Get returns null, so call only once a record with packages is stored.
        /// </summary>
        private static string StoredNames()
        {
            return string.Join(",", SelfUpdateDataOperations.Get().SelfUpdatePackages.Select(package => package.PackageName));
        }

        [Fact]
        public void ResetReplacesTheRecordAndGetReadsItBack()
        {
            SelfUpdateDataOperations.Reset(Packages("a", "b"));
            // The second Reset must drop a and b entirely, leaving only c.
            SelfUpdateDataOperations.Reset(Packages("c"));
            Assert.Equal("c", StoredNames());
        }

        [Fact]
        public void UpdateStartsTheRecordAppendsAndIgnoresAnEmptyList()
        {
            SelfUpdateDataOperations.Clear();
            SelfUpdateDataOperations.Update(Packages("a"));
            // Appended after the earlier "a" without removing duplicates, giving a, b, a.
            SelfUpdateDataOperations.Update(Packages("b", "a"));
            SelfUpdateDataOperations.Update(Packages());
            Assert.Equal("a,b,a", StoredNames());
        }

        [Fact]
        public void ClearEmptiesTheRecordAndIsEmptyTellsIt()
        {
            // Deleting the file directly gives a known start where no record is stored at all.
            File.Delete(Path.Combine(AppContext.BaseDirectory, "SelfUpdateInfo.json"));
            Assert.True(SelfUpdateDataOperations.IsEmpty);
            Assert.Null(SelfUpdateDataOperations.Get());
            SelfUpdateDataOperations.Reset(Packages("a"));
            Assert.False(SelfUpdateDataOperations.IsEmpty);
            SelfUpdateDataOperations.Clear();
            Assert.True(SelfUpdateDataOperations.IsEmpty);
            Assert.Null(SelfUpdateDataOperations.Get());
        }

        [Fact]
        public void ANullListIsRefused()
        {
            Assert.Throws<ArgumentNullException>(() => SelfUpdateDataOperations.Reset(null));
            Assert.Throws<ArgumentNullException>(() => SelfUpdateDataOperations.Update(null));
        }
    }
}
