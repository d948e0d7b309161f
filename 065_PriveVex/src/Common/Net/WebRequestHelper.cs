using System;
using System.Text;
using System.IO;
using System.Net;

namespace PriveVex.Common.Net
{
    /// <summary>
    /// Holds the state of an asynchronous web request.
    /// </summary>
    public class State
    {
        /// <summary>
        /// Represents a variable that references an HttpWebRequest object for asynchronous processing.
        /// </summary>
        public HttpWebRequest HttpRequest;
        /// <summary>
        /// Represents a variable that references the stream object.
        /// </summary>
        public Stream RespStream;
        /// <summary>
        /// Represents a variable that references a 1K byte array.
        /// </summary>
        public byte[] StreamBuffer;
        /// <summary>
        /// Represents a variable that references a string builder object.
        /// </summary>
        public StringBuilder RqstData;

        /// <summary>
        /// Represents a constructor that initializes the data objects.
        /// </summary>
        public State()
        {
            // 1025 bytes while reads ask for at most 1024, so the last byte is never filled by a
            // read.
            StreamBuffer = new byte[1025];
            RqstData = new StringBuilder("");
        }
    }

    /// <summary>
    /// Represents a class that provides methods for processing requests from a Web flow.
    /// </summary>
    public class WebRequestHelper
    {
        /// <summary>
        /// Represents a delegate that denotes the signatures of methods that are called to handle events.
        /// </summary>
        public delegate void StartProcessEventHandler();
        /// <summary>
        /// Represents a delegate that denotes the signatures of methods that are called to handle events.
        /// </summary>
        public delegate void EndProcessEventHandler();

        /// <summary>
        /// Represents an event that is triggered when a process has started.
        /// </summary>
        public event StartProcessEventHandler StartProcess;
        /// <summary>
        /// Represents an event that is triggered when a process has finished.
        /// </summary>
        public event EndProcessEventHandler EndProcess;

        /// <summary>
        /// The State of the last Process call; each call starts a new one, so its reply is kept
        /// apart from earlier ones.
        /// </summary>
        private State m_aState;
        private string m_sUrl;
        private string m_sRequestString;

        /// <summary>
        /// Represents a public constructor that initializes the public parameters of this class.
        /// </summary>
        public WebRequestHelper()
        {
            m_aState = new State();
            m_sUrl = "";
            m_sRequestString = "";
        }

        /// <summary>
        /// Gets or sets the URL.
        /// </summary>
        public string Url
        {
            get { return this.m_sUrl; }
            set { this.m_sUrl = value; }
        }

        /// <summary>
        /// Represents a public method that sets the request string.
        /// </summary>
        public void SetRequestStream(string request)
        {
            this.m_sRequestString = request;
        }

        /// <summary>
        /// Represents a public method that returns the response string.
        /// </summary>
        public string GetResponseStream()
        {
            // Safe to read only after EndProcess has fired; before then it returns whatever part
            // of the reply has arrived so far.
            return this.m_aState.RqstData.ToString();
        }

        /// <summary>
        /// Represents a public method that starts the processing of the request and response.
        /// </summary>
        public void Process()
        {
            try
            {
                //Encode the text sent to the server
                byte[] buffer = Encoding.UTF8.GetBytes(this.m_sRequestString);
                //Create an HttpWebRequest
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(this.m_sUrl);
                // The request body is sent as UTF-8, but the reply is decoded with code page 1253
                // in ReadStream.
                request.ContentType = "plain/text";
                // ContentLength must be the encoded byte count, not the string length, or the
                // server sees a truncated or padded body when non-ASCII text is sent.
                request.ContentLength = buffer.Length;
                request.Method = "POST";
                //Set up the request stream in the HttpWebRequest.
                Stream stream = request.GetRequestStream();
                stream.Write(buffer, 0, buffer.Length);
                stream.Close();
                // Stored before BeginGetResponse so the callback can reach the request and call
                // EndGetResponse.
                this.m_aState = new State();
                this.m_aState.HttpRequest = request;
                //Start the asynchronous response that uses a callback function to receive the response
                request.BeginGetResponse(new AsyncCallback(this.ReceiveResponse), this.m_aState);
            }
            catch (WebException we)
            {
                WebExceptionStatus status = we.Status;
                throw new ApplicationException("An error occurred while creating the WebRequest->" + we.Message + ";" + we.StackTrace);
            }            
            catch (Exception e)
            {
                throw new ApplicationException("An application error occured->" + e.Message + ";" + e.StackTrace);
            }
        }

        /// <summary>
        /// Represents a private method that receives the response from the Web machine.
        /// </summary>
        private void ReceiveResponse(IAsyncResult rslt)
        {
            try
            {
                // StartProcess fires on a background thread, before the response is known to have
                // succeeded.
                if (StartProcess != null) StartProcess();
                State state = (State)rslt.AsyncState;
                //Get the original request to finish the outstanding request
                HttpWebRequest request = state.HttpRequest;
                HttpWebResponse httpResponse = (HttpWebResponse)request.EndGetResponse(rslt);
                Stream stream = httpResponse.GetResponseStream();
                state.RespStream = stream;
                //Asynchronous read of the returned data
                stream.BeginRead(state.StreamBuffer, 0, 1024, new AsyncCallback(this.ReadStream), state);
            }
            catch (WebException we)
            {
                WebExceptionStatus status = we.Status;
                // Exceptions thrown inside an async callback are not caught by the caller of
                // Process.
                throw new ApplicationException("An error was encountered retrieving the server response->" + we.Message + ";" + we.StackTrace);
            }
            catch (Exception e)
            {
                throw new ApplicationException("An application error occurred->" + e.Message + ";" + e.StackTrace);
            }
        }

        /// <summary>
        /// Represents a private method that reads the stream object and returns the available bytes to the calling procedure.
        /// </summary>
        private void ReadStream(IAsyncResult rslt)
        {
            try
            {
                State state = (State)rslt.AsyncState;

                Stream stream = state.RespStream;
                //Read the bytes returned
                int iRead = stream.EndRead(rslt);
                // A read of zero bytes marks the end of the response body; any positive count
                // queues the next read.
                if (iRead > 0)
                {
                    //Encode the data so it can be displayed
                    Encoding enc = Encoding.GetEncoding(1253);
                    // Decodes the whole buffer, including stale bytes past iRead, so only the
                    // first iRead characters are kept below; that is correct only for a
                    // single-byte code page such as 1253.
                    string str = enc.GetString(state.StreamBuffer);
                    //A partial read only appends the bytes actually received.
                    if (iRead < 1024)
                    {
                        state.RqstData.Append(str.Substring(0, iRead));
                    }
                    else
                    {
                        // A full 1024 byte read still decodes 1025 bytes, so only the bytes
                        // read are appended.
                        state.RqstData.Append(str.Substring(0, iRead));
                    }
                    //Asynchronous read until all data is returned from the server
                    stream.BeginRead(state.StreamBuffer, 0, 1024, new AsyncCallback(this.ReadStream), state);
                }
                else
                {
                    //Close the stream object since the read data is completed.
                    stream.Close();
                    // EndProcess fires only on a clean end of stream; if an error is thrown it
                    // never fires.
                    if (EndProcess != null) EndProcess();
                }
            }
            catch (IOException ioe)
            {
                throw new ApplicationException("An IO error occured with the stream object->" + ioe.Message + ";" + ioe.StackTrace);
            }
            catch (Exception e)
            {
                throw new ApplicationException("An application error occurred->" + e.Message + ";" + e.StackTrace);
            }
        }
    }
}
