/*
 * Runs the program's entry point against scripted console input inside a fresh temporary working
 * directory, then checks the XML file it leaves behind. The input answers each course with an id
 * and name, then per section eight fields followed by a Y/N for another section, then a Y/N for
 * another course. The test expects exactly one file, named with twelve digits, whose root matches
 * the expected tree.
 */
using System;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace CourseXML
{
    public class ProgramTests
    {
        [Fact]
        public void MainWritesTypedCoursesAndSectionsToXml()
        {
            // A random subfolder keeps this run's output apart, so the file search later sees only
            // what Main wrote.
            String folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            String oldFolder = Directory.GetCurrentDirectory();
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            String input = String.Join("\n",
                "CS101", "Intro to Programming",
                "10001", "A1", "3", "MW", "09:00", "10:15", "Hall", "101", "Y",
                "10002", "A2", "4", "TR", "13:00", "14:15", "Annex", "202", "N", "Y",
                "MA201", "Calculus",
                "20001", "", "5", "F", "08:00", "09:50", "Tower", "303", "N", "N") + "\n";

            // Current directory and console streams are process-wide, so the finally block
            // restores them even if Main throws.
            try
            {
                Directory.SetCurrentDirectory(folder);
                Console.SetIn(new StringReader(input));
                Console.SetOut(new StringWriter());
                // Main is reached through reflection and given an empty argument array.
                typeof(Program).Assembly.EntryPoint.Invoke(null, new Object[] { new String[0] });
            }
            finally
            {
                Directory.SetCurrentDirectory(oldFolder);
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }

            // Assert.Single fails on zero or several XML files.
            String file = Assert.Single(Directory.GetFiles(folder, "*.xml"));
            Assert.Matches(@"^\d{12}\.xml$", Path.GetFileName(file));
            String expected = "<courses>"
                + "<course><courseid>CS101</courseid><coursename>Intro to Programming</coursename>"
                + "<section><crn>10001</crn><sectionid>A1</sectionid><credit>3</credit><day>MW</day>"
                + "<startTime>09:00</startTime><endTime>10:15</endTime><building>Hall</building><room>101</room></section>"
                + "<section><crn>10002</crn><sectionid>A2</sectionid><credit>4</credit><day>TR</day>"
                + "<startTime>13:00</startTime><endTime>14:15</endTime><building>Annex</building><room>202</room></section>"
                + "</course>"
                + "<course><courseid>MA201</courseid><coursename>Calculus</coursename>"
                + "<section><crn>20001</crn><sectionid /><credit>5</credit><day>F</day>"
                + "<startTime>08:00</startTime><endTime>09:50</endTime><building>Tower</building><room>303</room></section>"
                + "</course>"
                + "</courses>";
            // DisableFormatting renders the tree on one line, so the flat expected string compares
            // without indentation.
            Assert.Equal(expected, XDocument.Load(file).Root.ToString(SaveOptions.DisableFormatting));
            // The folder is removed only when every assertion passed.
            Directory.Delete(folder, true);
        }
    }
}
