/*
 * Holds one course's ID, name and list of sections. Program creates a Course from console input,
 * appends Section objects through AddSection, and then reads CID, CName and CSections to write the
 * XML output.
 */
using System;
using System.Collections.Generic;

namespace CourseXML
{
    public class Course
    {
        private String CourseID;
        private String CourseName;
        private List<Section> listSection; 

        public Course(String id, String name)
        {
            CourseID = id;
            CourseName = name;
            listSection = new List<Section>();
        }

        public Boolean AddSection(Section sec)
        {
            int oldSectionCnt = listSection.Count;
            listSection.Add(sec);
            int newSectionCnt = listSection.Count;

            // Success means the list grew by exactly one: 3 sections before the call and 4 after
            // returns true.
            if (oldSectionCnt + 1 == newSectionCnt)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public String CID
        {
            get
            {
                return CourseID;
            }
        }

        public String CName
        {
            get
            {
                return CourseName;
            }
        }

        /// <summary>
        /// Returns the live list itself, so anything added through this property skips AddSection.
        /// </summary>
        public List<Section> CSections
        { 
            get
            {
                return listSection;
            }
        }
    }
}
