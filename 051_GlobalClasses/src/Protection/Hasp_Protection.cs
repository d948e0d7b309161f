/*
 * Wraps calls to HaspKey.Hasp to find a local key or log in to a network key, read words from its
 * memory, and log out again. Initialize must run first: it probes the port, chooses between a
 * local key and a network login, and sets m_Type, m_Status and m_Port, which ReadWord, GetStatus
 * and the finalizer then consult. The passwords are passed on every call, so Passw1 and Passw2
 * must be set before Initialize. Results are read back by unboxing the objects passed as trailing
 * arguments.
 */
using System;
using Aladdin;
using Aladdin.Hasp;
using ProtectionNmspc;
using System.Windows.Forms;

namespace Global_Classes.Protection
{
    public class Hasp_Protection
    {
        /// <summary>
        /// Set by Initialize or Login; IsNetHASP checks it for HASP4_NET.
        /// </summary>
        HaspType m_Type;
        /// <summary>
        /// LOCAL or LOGGED_IN means a key is usable; ReadWord chooses its service from this value
        /// and makes no call for any other.
        /// </summary>
        HaspStatus m_Status;
        /// <summary>
        /// Port found by Initialize and used for local reads; network calls pass m_Product in that
        /// position instead.
        /// </summary>
        int m_Port;
        int m_Product;

        public int Passw1
        {
            set
            {
                passw1 = value;
            }
            get
            {
                return (passw1);
            }
        }
        public int Passw2
        {
            set
            {
                passw2 = value;
            }
            get
            {
                return (passw2);
            }
        }

        /// <summary>
        /// Both stay 0: seed goes to every call, and lptNum is the port argument of the two probing
        /// calls in Initialize.
        /// </summary>
        int seed=0;
        int lptNum=0;
        
        int passw1 = 0;
        int passw2 = 0;

        public Hasp_Protection()
        {
            m_Port = 0;
            m_Product = 11;
            passw1 = 0;
            passw2 = 0;
        }

        /// <summary>
        /// Logs out only a network key that Login put into LOGGED_IN; a local key is left as it is.
        /// </summary>
        ~Hasp_Protection()
        {
            if ((IsNetHASP()) && (m_Status == HaspStatus.LOGGED_IN))
            {
                Logout();
            }
        }

        /// <summary>
        /// True when a local key was found or a network login succeeded; false after Logout.
        /// </summary>
        public bool GetStatus()
        {
            if (m_Status == HaspStatus.LOCAL)
                return (true);
            else
                if (m_Status == HaspStatus.LOGGED_IN)
                    return (true);
                else
                    return (false);
        }

        void OnException(String xcptString)
        {
            MessageBox.Show("An exception of type:\n\n" + xcptString + "\n\nhas occured.",
                            "...",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
        }
        
        /// <summary>
        /// Asks the service for the code of the last operation; Login and Logout cast it to
        /// HaspError to pick their message.
        /// </summary>
        int LastStatus
        {
            get
            {
                int _status = 0;
                Object _statusObj = _status;
                HaspKey.Hasp(HaspService.HASP_LAST_ERRCODE, seed, m_Product, passw1, passw2,
                             _statusObj, null, null, null);
                _status = (int)_statusObj;
	
                return (_status);
            }
        }

        public int ReadWord(int address)
        {
            try
            {
                int _status = 0;
                int _value = 0;

                Object _addressObj = address;
                Object _statusObj = _status;
                Object _valueObj = _value;
                switch (m_Status)
                {
                    case HaspStatus.LOCAL:
                        // A local read addresses the key through m_Port; the network read below
                        // goes through m_Product.
                        HaspKey.Hasp(HaspService.HASP_READ, seed, m_Port, passw1, passw2,
                                     _addressObj, _statusObj, _valueObj, null);
                        break;
                    case HaspStatus.LOGGED_IN:
                        HaspKey.Hasp(HaspService.HASP_NH_READ, seed, m_Product, passw1, passw2,
                                     _addressObj, _statusObj, (_valueObj), null);
                        break;
                }

                // The third slot acts as the error indicator: any nonzero value gives -1,
                // otherwise the word read comes from the second slot. If m_Status is neither LOCAL
                // nor LOGGED_IN no call is made, both slots keep 0 and the result is 0.
                _value = (int)_valueObj;
                if (_value != 0)
                {
                    return (-1);
                }
                else
                {
                    return ((int)_statusObj);
                }
            }
            catch (Exception exc)
            {
                // Shows the exception in a message box and falls through to return -1.
                OnException(exc.ToString());
            }

            return (-1);
        }

        public HaspMessage Initialize(bool NetHASP)
        {
            int _status = 0;
            int _value = 0;
            int port = 0;

            // _seedObj carries the first result, read into _status, and _statusObj the second,
            // read into _value.
            Object _seedObj = _status;
            Object _statusObj = _value;
            Object _portObj = port;
            HaspKey.Hasp(HaspService.HASP_ADDR_PORT, seed, lptNum, 0, 0,
                         _seedObj, null, _portObj, null);
            _status = (int)_seedObj;
            port = (int)_portObj;

            // A nonzero port from the probe ends the method with OTHER before any login or size
            // check.
            if (port != 0)
            {
                return (HaspMessage.OTHER);
            }

            // Here a network login is tried without checking for a local key. Login's result is
            // discarded, so a failed login still reaches the OK below and shows only as GetStatus
            // returning false.
            if ((_status == 0) && (NetHASP == true))
            {
                Login();
            }
            else
            {
                HaspKey.Hasp(HaspService.HASP_GET_SIZE, seed, lptNum, passw1, passw2,
                             _seedObj, _statusObj, _portObj, null);
                _status = (int)_seedObj; _value = (int)_statusObj; port = (int)_portObj;
                // The first slot of HASP_GET_SIZE selects the key type: 1 gives a local HASP4_M1,
                // 4 gives a local HASP4_NET only when the second slot is 1, and any other value
                // falls back to a network login when one is allowed.
                switch (_status)
                {
                    case 1:
                        m_Type = HaspType.HASP4_M1;
                        m_Status = HaspStatus.LOCAL;
                        break;
                    case 4:
                        if (_value == 1)
                        {
                            m_Type = HaspType.HASP4_NET;
                            m_Status = HaspStatus.LOCAL;
                        }
                        else
                        {
                            return (HaspMessage.VELRANEX_HASP_ERROR_NOT_A_MEMOHASP1);
                        }
                        break;
                    default:
                        if (NetHASP == true)
                        {
                            Login();
                        }
                        else
                        {
                            return (HaspMessage.VELRANEX_HASP_ERROR_NOT_A_MEMOHASP1);
                        }
                        break;
                }
            }
            // After the first login branch port is still 0, because a nonzero probe port has
            // already returned.
            m_Port = port;

            return (HaspMessage.OK);
        }

        HaspMessage Login()
        {
            HaspKey.Hasp(HaspService.HASP_NP_LOGIN, seed, m_Product, passw1, passw2,
                         null, null, null, null);
            // The login call gives nothing back directly, so its outcome is read through
            // LastStatus; only success changes state, and codes not listed map to OTHER.
            HaspError lastStatus = (HaspError)LastStatus;
            switch (lastStatus)
            {
                case HaspError.HASPERR_SUCCESS:
                    m_Type = HaspType.HASP4_NET;
                    m_Status = HaspStatus.LOGGED_IN;
                    return (HaspMessage.OK);

                case HaspError.HASPERR_NO_ACTIVE_NHLM:
                    return (HaspMessage.VELRANEX_HASP_ERROR_NO_NHLM);

                case HaspError.HASPERR_NH_HASPNOTFOUND:
                    return (HaspMessage.VELRANEX_HASP_ERROR_NO_HASP);

                case HaspError.HASPERR_NO_MORE_STATIONS:
                case HaspError.HASPERR_NO_MORE_ACTIVATIONS:
                    return (HaspMessage.VELRANEX_HASP_ERROR_NO_MORE_ACTIVATIONS);
            }

            return (HaspMessage.OTHER);
        }

        HaspMessage Logout()
        {
            HaspKey.Hasp(HaspService.HASP_NP_LOGOUT, seed, m_Product, passw1, passw2,
                         null, null, null, null);
            HaspError lastStatus = (HaspError)LastStatus;

            switch (lastStatus)
            {
                case HaspError.HASPERR_SUCCESS:
                    // Clearing the status keeps the finalizer from logging out again; m_Type stays
                    // HASP4_NET.
                    m_Status = HaspStatus.NOT_LOGGED;
                    return (HaspMessage.OK);

                case HaspError.HASPERR_NO_ACTIVE_NHLM:
                    return (HaspMessage.VELRANEX_HASP_ERROR_NO_NHLM);

                case HaspError.HASPERR_NH_HASPNOTFOUND:
                    return (HaspMessage.VELRANEX_HASP_ERROR_NO_HASP);

                case HaspError.HASPERR_NO_MORE_STATIONS:
                case HaspError.HASPERR_NO_MORE_ACTIVATIONS:
                    return (HaspMessage.VELRANEX_HASP_ERROR_NO_MORE_ACTIVATIONS);
            }

            return (HaspMessage.OTHER);
        }

        bool IsNetHASP()
        {
            if (m_Type == HaspType.HASP4_NET)
                return (true);
            else
                return (false);
        }
    }
}
