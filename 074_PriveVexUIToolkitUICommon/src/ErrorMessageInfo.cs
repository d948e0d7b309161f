/*
 * Holds one error text together with its ErrorMessageType; ViewState keeps a list of these and
 * looks each entry up by type.
 */
namespace PriveVex.UIToolkit.UICommon
{
    public class ErrorMessageInfo
    {

        private string m_messageText;
        private ErrorMessageType m_messageType;

        /// <summary>
        /// Both values are stored as given and neither is checked, so message may be null.
        /// </summary>
        public ErrorMessageInfo (string message, ErrorMessageType messageType)
        {
            m_messageText = message;
            m_messageType = messageType;
        }

        public string MessageText
        {
            get
            {
                return m_messageText;
            }
            set
            {
                m_messageText = value;
            }
        }

        public ErrorMessageType MessageType
        {
            get
            {
                return m_messageType;
            }
            set
            {
                m_messageType = value;
            }
        }

    }
}
