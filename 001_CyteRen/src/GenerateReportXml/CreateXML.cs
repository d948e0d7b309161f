using System.IO;
using BuildingKernel;
using MergeReplace;

namespace GenerateReportXml
{
    /// <summary>
    /// Makes the report document: the report template of the culture, in the program's folder, is
    /// filled with the report data XML through 064's merge and written to the chosen file.
    /// </summary>
    class CreateXML
    {
        private string m_culture;
        private string m_file_name;

        public CreateXML(string culture, string file_name, string reports_dir)
        {
            m_culture = culture;
            m_file_name = file_name;
        }

        /// <summary>
        /// The data (written in the reports folder, with the paths of its images) holds the
        /// appendices only when they were asked for, and the template's IF blocks follow the data,
        /// so neither the folder nor include_appendices needs more here.
        /// </summary>
        public void Generate_RTF_XML_DATA(string xml_data_file, bool include_appendices)
        {
            string template = DirectoriesManager.Instance.BasicDir + DirectoriesManager.Instance.GetReportsTemplate(m_culture);
            string rtf = File.ReadAllText(template);

            FieldsSet fields = new FieldsSet();
            string error = "";
            new Scanner().scan(template, rtf, ref fields, ref error);

            new UpdateTemlate().UpdateFields(xml_data_file, fields, m_file_name, m_culture);
        }
    }
}
