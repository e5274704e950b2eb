/*
 * Stores one course section's eight text fields and exposes them through read-only properties,
 * which Program writes out as XML child elements. Fields are set only in the constructors and
 * never change afterwards.
 */
using System;


namespace CourseXML
{
    public class Section
    {
        private String CRN;
        private String SectionID;
        /// <summary>
        /// Credit and both times are kept as the raw text entered, with no parsing or checks, so
        /// any string is accepted.
        /// </summary>
        private String Credit;
        private String Day;
        private String StartTime;
        private String EndTime;
        private String Building;
        private String Room;

        public Section(String crn, String id, String credit, String day, String start,
            String end, String building, String room)
        {
            CRN = crn;
            SectionID = id;
            Credit = credit;
            Day = day;
            StartTime = start;
            EndTime = end;
            Building = building;
            Room = room;
        }

        /// <summary>
        /// The array must hold at least eight entries in this order: CRN, section ID, credit, day,
        /// start, end, building, room. Fewer entries throw IndexOutOfRangeException, and any extra
        /// entries are ignored.
        /// </summary>
        public Section(String[] inputs)
        {
            CRN = inputs[0];
            SectionID = inputs[1];
            Credit = inputs[2];
            Day = inputs[3];
            StartTime = inputs[4];
            EndTime = inputs[5];
            Building = inputs[6];
            Room = inputs[7];
        }
        public String SCRN
        {
            get
            {
                return CRN;
            }
        }
        public String SID
        {
            get
            {
                return SectionID;
            }
        }
        public String SCredit
        {
            get
            {
                return Credit;
            }
        }
        public String SDay
        {
            get
            {
                return Day;
            }
        }
        public String SStart
        {
            get
            {
                return StartTime;
            }
        }
        public String SEnd
        {
            get
            {
                return EndTime;
            }
        }
        public String SBuilding
        {
            get
            {
                return Building;
            }
        }
        public String SRoom
        {
            get
            {
                return Room;
            }
        }
    }
}
