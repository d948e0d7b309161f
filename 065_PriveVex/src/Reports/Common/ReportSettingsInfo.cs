/*
 * Holds the page settings of a report: whether the row counter, date, page counter and title
 * appear and in which band, plus margins, orientation, paper kind with a custom size, and style
 * name. Changing a property never raises ReportSettingsChanged; callers raise it through
 * RaiseEventReportSettingsChanged once they have made their changes. Static helpers parse band
 * names, tell whether the current region uses metric units, convert margins to tenths of a
 * millimetre, and pick a paper size by kind name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Drawing.Printing;
using System.Globalization;

namespace PriveVex.Reports.Common
{
    public class ReportSettingsInfo
    {
        /// <summary>
        /// Backing delegate for the event. Its add and remove accessors lock the instance because
        /// they are marked MethodImplOptions.Synchronized.
        /// </summary>
        private EventHandler ReportSettingsChangedEvent;

        public event EventHandler ReportSettingsChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { ReportSettingsChangedEvent += value; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { ReportSettingsChangedEvent -= value; }
        }

        /// <summary>
        /// Bands are numbered from the top margin down to the bottom margin. TopMargin, value 0, is
        /// also the default value of the type.
        /// </summary>
        public enum Position
        {
            TopMargin = 0,
            ReportHeader = 1,
            PageHeader = 2,
            Detail = 3,
            PageFooter = 4,
            ReportFooter = 5,
            BottomMargin = 6,
        }

        private string m_name;

        private bool m_rowCounter;

        private bool m_showDate;
        private Position m_datePosition;

        private bool m_showPageCounter;
        private Position m_pageCounterPosition;

        private bool m_showTitle;
        private Position m_titlePosition;

        private string m_paperKind;
        private int m_customHeight;
        private int m_customWidth;

        private int m_bottomMargin;
        private int m_leftMargin;
        private int m_rightMargin;
        private int m_topMargin;

        private bool m_landscape;

        private string m_styleName;

        /// <summary>
        /// customHeight and customWidth are 0 when the caller leaves them out.
        /// </summary>
        public ReportSettingsInfo(string name, bool rowCounter, bool showDate, Position datePosition, bool showPageCounter, Position pageCounterPosition, bool showTitle, Position titlePosition, int bottomMargin, int leftMargin, int rightMargin, int topMargin, string styleName, bool landscape, string paperKind, int customHeight = 0, int customWidth = 0)
        {
            m_name = name;
            m_rowCounter = rowCounter;
            m_showDate = showDate;
            m_datePosition = datePosition;
            m_showPageCounter = showPageCounter;
            m_pageCounterPosition = pageCounterPosition;
            m_showTitle = showTitle;
            m_titlePosition = titlePosition;
            m_bottomMargin = bottomMargin;
            m_leftMargin = leftMargin;
            m_rightMargin = rightMargin;
            m_topMargin = topMargin;
            m_styleName = styleName;
            m_landscape = landscape;
            m_paperKind = paperKind;
            m_customHeight = customHeight;
            m_customWidth = customWidth;
        }

        /// <summary>
        /// Only the name is set. Flags start false, positions start at TopMargin, margins and
        /// custom size start at 0, and StyleName and PaperKind start null.
        /// </summary>
        public ReportSettingsInfo(string name)
        {
            m_name = name;
        }

        public string Name
        {
            get { return m_name; }
            set {
                // This comparison, repeated in every setter below, only skips assigning an equal
                // value; no setter raises the change event.
                if (!object.Equals(m_name, value)) 
                {
                    m_name = value;
                } 
            }
        }

        public bool RowCounter
        {
            get { return m_rowCounter; }
            set { if (!(object.Equals(m_rowCounter, value))) {
                    m_rowCounter = value;
                } 
            }
        }

        public bool ShowDate
        {
            get { return m_showDate; }
            set { if (!object.Equals(m_showDate, value)) { 
                    m_showDate = value;
                } 
            }
        }
    
        public Position DatePosition
        {
            get { return m_datePosition; }
            set { if (!object.Equals(m_datePosition, value)) { 
                    m_datePosition = value;
                }
            }
        }

        public bool ShowPageCounter
        {
            get { return m_showPageCounter; }
            set { if (!object.Equals(m_showPageCounter, value)) { 
                m_showPageCounter = value;
                } 
            }
        }

        public Position PageCounterPostion
        {
            get { return m_pageCounterPosition; }
            set { if (!object.Equals(m_pageCounterPosition, value)) { 
                m_pageCounterPosition = value;
                } 
            }
        }

        public bool ShowTitle
        {
            get { return m_showTitle; }
            set { if (!object.Equals(m_showTitle, value)) { 
                m_showTitle = value;
                } 
            }
        }

        public Position TitlePosition
        {
            get { return m_titlePosition; }
            set { 
                if (!object.Equals(m_titlePosition, value)) { 
                    m_titlePosition = value;
                } 
            }
        }

        public int BottomMargin
        {
            get { return m_bottomMargin; }
            set { 
                if (!object.Equals(m_bottomMargin, value)) { 
                    m_bottomMargin = value;
                } 
            }
        }

        public int LeftMargin
        {
            get { return m_leftMargin; }
            set { if (!object.Equals(m_leftMargin, value)) { 
                    m_leftMargin = value;
                } 
            }
        }

        public int RightMargin
        {
            get { return m_rightMargin; }
            set {  
                if (!object.Equals(m_rightMargin, value)) { 
                    m_rightMargin = value;
                }
            }
        }

        public int TopMargin
        {
            get { return m_topMargin; }
            set { 
            
                if (!object.Equals(m_topMargin, value)) { 
                    m_topMargin = value;
                } 
            }
        }

        public string StyleName
        {
            get { return m_styleName; }
            set { 
                if (!object.Equals(m_styleName, value)) { 
                    m_styleName = value;
                }
            }
        }

        public bool Landscape
        {
            get { return m_landscape; }
            set { if (!object.Equals(m_landscape, value)) { 
                m_landscape = value;
                } 
            }
        }

        public string PaperKind
        {
            get { return m_paperKind; }
            set { if (!object.Equals(m_paperKind, value)) { 
                    m_paperKind = value;
                } 
            }
        }

        public int CustomHeight
        {
            get { return m_customHeight; }
            set { if (!object.Equals(m_customHeight, value)) { 
                m_customHeight = value;
                }
            }
        }

        public int CustomWidth
        {
            get { return m_customWidth; }
            set { if (!object.Equals(m_customWidth, value)) { 
                m_customWidth = value;
                } 
            }
        }

        /// <summary>
        /// Sends this object as the sender with empty arguments, and does nothing when no handler
        /// is attached.
        /// </summary>
        public void RaiseEventReportSettingsChanged()
        {
            if (ReportSettingsChangedEvent != null)
            {
                ReportSettingsChangedEvent(this, EventArgs.Empty);
            }
        } // End of function RaiseEventReportSettingsChanged

        /// <summary>
        /// Matches the camelCase band names exactly, so "pageFooter" gives PageFooter. Any other
        /// string, such as "PageFooter" or null, gives the default Position, which is TopMargin.
        /// </summary>
        public static Position PositionFromString(string position)
        {
            Position thePosition = new Position();

            switch (position)
            {
                case "topMargin":
                    return Position.TopMargin;

                case "reportHeader":
                    return Position.ReportHeader;

                case "pageHeader":
                    return Position.PageHeader;

                case "detail":
                    return Position.Detail;

                case "pageFooter":
                    return Position.PageFooter;

                case "reportFooter":
                    return Position.ReportFooter;

                case "bottomMargin":
                    return Position.BottomMargin;

                default:
                    return thePosition;

            } // End of switch position

        } // End of function PositionFromString

        public static bool IsMetric
        {
            get {
                // Reads the current region, so the answer does not depend on any report setting.
                return RegionInfo.CurrentRegion.IsMetric;
            }
        } // End of function IsMetric

        public static Margins ConvertToTenthsOfAMillimeter(Margins value)
        {
            // PrinterUnit.Display is hundredths of an inch, so a margin of 100 (one inch, 25.4 mm)
            // becomes 254.
            return PrinterUnitConvert.Convert(value, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);

        } // End of function ConvertToTenthsOfAMillimeter

        /// <summary>
        /// Copies the collection and returns the first size whose PaperKind name equals kind
        /// exactly, for example "A4" for PaperKind.A4. With no match it returns a new PaperSize
        /// from the parameterless constructor. Every element must be a PaperSize, or the foreach
        /// cast throws.
        /// </summary>
        public static PaperSize GetPageKind(string kind, ICollection sizes)
        {
            PaperSize pageSize = new PaperSize();

            ArrayList kinds = new ArrayList(sizes);

            foreach (PaperSize size in kinds)
            {
                if (size.Kind.ToString() == kind)
                {
                    pageSize = size;
                    break;
                }
            }

            return pageSize;

        } // End of function GetPageKind

    }
}
