/*
 * Reads courses and their sections from the console, then writes them all to an XML file named
 * after the current time. The outer loop creates one Course per pass. The inner loop builds
 * Sections from the shared eight-slot StList array and adds them to the course at index
 * cntCourses. Once input ends, the writer emits courses, course and section elements in list
 * order.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace CourseXML
{
    public class Program
    {
        static void Main(String[] args)
        {
            Boolean bNewCourses = true;
            Boolean bNewSections = true;
            // Slots 0 and 1 hold course ID and name, then all eight slots are overwritten for each
            // section. Section copies the string references into its own fields, so refilling the
            // array does not change sections already built.
            String[] StList = new String[8];
            int cntCourses = 0;
            int cntSections = 0;
            List<Course> courses = new List<Course>();

            for (int i = 0; i < 8; i++)
            {
                StList[i] = "";
            }

            while (bNewCourses)
            {
                Console.WriteLine(String.Format("\nCourse {0}", cntCourses+1));

                Console.Write("Input Course ID: ");
                StList[0] = Console.ReadLine();

                Console.Write("Input Course Name: ");
                StList[1] = Console.ReadLine();

                courses.Add(new Course(StList[0], StList[1]));
                bNewSections = true;
                while (bNewSections)
                {
                    Console.WriteLine(String.Format("\nSection {0} -->", cntSections+1));

                    Console.Write("Input CRN: ");
                    StList[0] = Console.ReadLine();

                    Console.Write("Input Section ID: ");
                    StList[1] = Console.ReadLine();

                    Console.Write("Input Credit: ");
                    StList[2] = Console.ReadLine();

                    Console.Write("Input Day: ");
                    StList[3] = Console.ReadLine();

                    Console.Write("Input Start Time: ");
                    StList[4] = Console.ReadLine();

                    Console.Write("Input End Time: ");
                    StList[5] = Console.ReadLine();

                    Console.Write("Input Building: ");
                    StList[6] = Console.ReadLine();

                    Console.Write("Input Room: ");
                    StList[7] = Console.ReadLine();


                    // cntCourses equals the index of the course just added. It starts at 0 and
                    // rises once per outer pass, after exactly one Add, so the second course sits
                    // at index 1 while cntCourses is 1.
                    courses[cntCourses].AddSection(new Section(StList));



                    Console.Write("\nNew Section? (Y/N)");
                    // Only the exact uppercase "N" stops the loop. "n", "no" or an empty line all
                    // ask for another section.
                    if (Console.ReadLine().Equals("N"))
                    {
                        bNewSections = false;
                    }

                    // This counter is never reset per course, so numbering carries on: if the
                    // first course had 2 sections, the next course's first prompt reads "Section
                    // 3".
                    cntSections++;
                }

                Console.Write("\nNew Course? (Y/N)");
                if (Console.ReadLine().Equals("N"))
                {
                    bNewCourses = false;
                }

                cntCourses++;
            }


            // xml outout
            Console.Write("\nExporting file......");
            // The file goes in the working directory, named by local time to the second
            // (yyMMddHHmmss). Two runs within the same second therefore target the same name.
            XmlWriter w = XmlWriter.Create(DateTime.Now.ToString("yyMMddHHmmss") + ".xml");

            // The finally block disposes the writer even if a write throws, which closes the
            // underlying file.
            try
            {
                w.WriteStartDocument();

                //courses
                w.WriteStartElement("courses");

                foreach (Course c in courses)
                {
                    w.WriteStartElement("course");
                    w.WriteElementString("courseid", c.CID);
                    w.WriteElementString("coursename", c.CName);

                    foreach (Section s in c.CSections)
                    {
                        w.WriteStartElement("section");
                        w.WriteElementString("crn", s.SCRN);
                        w.WriteElementString("sectionid", s.SID);
                        w.WriteElementString("credit", s.SCredit);
                        w.WriteElementString("day", s.SDay);
                        w.WriteElementString("startTime", s.SStart);
                        w.WriteElementString("endTime", s.SEnd);
                        w.WriteElementString("building", s.SBuilding);
                        w.WriteElementString("room", s.SRoom);
                        // Each WriteEndElement closes the innermost open element, so these three
                        // calls end section, then course, then courses, and must mirror the start
                        // calls.
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            finally
            {
                if (w != null)
                    w.Dispose();
            }
            
        }
    }
}
