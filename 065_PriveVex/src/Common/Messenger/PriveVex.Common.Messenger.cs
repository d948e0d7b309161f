/*
 * Holds one message entry: its text, a recommendation, a URL and a severity, all set together by
 * the constructor.
 */
namespace PriveVex.Common.Messenger
{
    internal class SimpleMessengerBlock : IMessengerBlock
    {
        string m_recommendation;
        string m_text;
        string m_url;
        SeverityType m_severity;

        /// <summary>
        /// Parameters come as text, recommendation, url, severity, which differs from the order the
        /// fields are declared in.
        /// </summary>
        public SimpleMessengerBlock(string text,string recommendation,string url,SeverityType severity)
        {
            m_recommendation = recommendation;
            m_text = text;
            m_url = url;
            m_severity = severity;
        }
        public string Text
        {
            get
            {
                return this.m_text;
            }
            set
            {
                this.m_text = value;
            }
        }
        public string Recommendation
        {
            get
            {
                return this.m_recommendation;
            }
            set
            {
                this.m_recommendation = value;
            }
        }
        public string Url
        {
            get
            {
                return this.m_url;
            }
            set
            {
                this.m_url = value;
            }
        }
        /// <summary>
        /// Severity has no setter, so it keeps the constructor's value while text, recommendation
        /// and URL can change later.
        /// </summary>
        public SeverityType Severity
        {
            get { return this.m_severity; }
        }
    }
}
