/*
 * Checks how RecentProjectModel reacts to its SavePath. An existing file makes it usable and
 * supplies its creation time, last write time and byte size. A missing file clears CanUse and
 * leaves the preset edit time and size unchanged. Both tests call VerifyCanUse before
 * InitProjectTime.
 */
using System;
using System.IO;
using MovieMaker.Models.Model.ProjectManagementModel;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class RecentProjectTests
    {
        [Fact]
        public void ExistingProjectCanBeUsedAndTakesItsFileTimes()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "project");
                var project = new RecentProjectModel { Name = "Holiday", SavePath = file };

                project.VerifyCanUse();
                project.InitProjectTime();

                Assert.True(project.CanUse);
                // ToString joins Name and CanUse with no separator between them.
                Assert.Equal("HolidayTrue", project.ToString());
                Assert.Equal(File.GetCreationTime(file), project.CreateTime);
                Assert.Equal(File.GetLastWriteTime(file), project.LastEditTime);
                // File.WriteAllText writes UTF-8 without a byte order mark, so the seven
                // characters of "project" give a seven-byte file.
                Assert.Equal(7, project.Size);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void MissingProjectCannotBeUsedAndKeepsItsTimes()
        {
            var edited = new DateTime(2021, 3, 4);
            // A fresh GUID file name in the temp folder gives a path that does not exist. CanUse
            // starts true so the test can see VerifyCanUse turn it off.
            var project = new RecentProjectModel { SavePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("n") + ".mmp"), CanUse = true, LastEditTime = edited, Size = 42 };

            project.VerifyCanUse();
            project.InitProjectTime();

            Assert.False(project.CanUse);
            Assert.Equal(edited, project.LastEditTime);
            Assert.Equal(42, project.Size);
        }
    }
}
