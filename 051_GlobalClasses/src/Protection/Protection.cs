/*
 * Decides whether the program may run by checking a hardware key. RunOrNot reads two passwords
 * from a registry value through Encoder.Decode, gives them to a Hasp_Protection, initializes it
 * with network login allowed, and reads a product number and four version words from the key's
 * memory. Those version words are compared with the Current*Version properties, which default to 1
 * and must be raised before RunOrNot to demand a newer version. Check_CC32 instead reads a pair of
 * numbers from the CC32 library through a ccmb block.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Aladdin;
using Aladdin.Hasp;
using Microsoft.Win32;
using Global_Classes.Protection;
using ProtectionNmspc;

namespace Global_Classes.Protection
{
    public class Protection
    {
        /// <summary>
        /// The ccmb is marshaled as [In, Out], so fields the library fills are copied back into the
        /// managed object after the call.
        /// </summary>
        [DllImport("CC32.DLL", EntryPoint = "CC32", CharSet = CharSet.Ansi)]
        public static extern int CC32([In, Out, MarshalAs(UnmanagedType.LPStruct)] ccmb myccmb);

        [DllImport("CC32.DLL", EntryPoint = "CC32VB", CharSet = CharSet.Ansi)]
        public static extern int CC32VB([In, Out, MarshalAs(UnmanagedType.LPStruct)] ccmb myccmb, System.Text.StringBuilder DirPath);

        int m_CurrentBeamVersion;
        int m_CurrentSlabVersion;
        int m_CurrentBeamFireVersion;
        int m_CurrentColumnVersion;
        /// <summary>
        /// Created once in the constructor and kept, so a network login made by RunOrNot stays open
        /// until Hasp_Protection's finalizer logs it out.
        /// </summary>
        Hasp_Protection hasp_prot;

        public int CurrentBeamVersion
        {
            set
            {
                m_CurrentBeamVersion = value;
            }
            get
            {
                return (m_CurrentBeamVersion);
            }
        }
        public int CurrentSlabVersion
        {
            set
            {
                m_CurrentSlabVersion = value;
            }
            get
            {
                return (m_CurrentSlabVersion);
            }
        }
        public int CurrentBeamFireVersion
        {
            set
            {
                m_CurrentBeamFireVersion = value;
            }
            get
            {
                return (m_CurrentBeamFireVersion);
            }
        }
        public int CurrentColumnVersion
        {
            set
            {
                m_CurrentColumnVersion = value;
            }
            get
            {
                return (m_CurrentColumnVersion);
            }
        }

        public Protection()
        {
            m_CurrentBeamVersion = 1;
            m_CurrentSlabVersion = 1;
            m_CurrentBeamFireVersion = 1;
            m_CurrentColumnVersion = 1;
            hasp_prot = new Hasp_Protection();
        }

        public PROTECTION_RESULTS RunOrNot(bool NetHasp, out bool isCorrectEC4BeamVersion, out bool isCorrectEC4SlabVersion, out bool isCorrectEC4ColumnVersion, out bool isCorrectEC4BeamFireVersion)
        {
            bool HaspIsCorrect = false;
            // Memory word addresses passed to ReadWord.
            const int PRODUCTIDX = 12;
            const int BEAMVERSIONIDX = 29; //EC4 beams version
            const int SLABVERSIONIDX = 30; //EC4 slabs version
            const int BEAMFIREVERSION = 31; //EC4 beams fire version
            const int COLUMNVERSIONIDX = 34; //EC4 columns version

            int passw1,
            passw2;
            isCorrectEC4BeamVersion = false;
            isCorrectEC4SlabVersion = false;
            isCorrectEC4ColumnVersion = false;
            isCorrectEC4BeamFireVersion = false;

            // Without a decodable registry value no key is probed and every out flag stays false.
            if (!Gather_Passwords(out passw1, out passw2))
            {
                return (PROTECTION_RESULTS.CC32_IS_NOT_PROTECTED);
            }
            hasp_prot.Passw1 = passw1;
            hasp_prot.Passw2 = passw2;

            HaspMessage retMes = hasp_prot.Initialize(true);
            if (retMes == HaspMessage.OK)
            {
                int prodNumber, beamV, slabV, columnV, beamFV;
                // ReadWord returns -1 on failure, which is below the default required version of
                // 1, so a failed read leaves that flag false.
                prodNumber = hasp_prot.ReadWord(PRODUCTIDX);
                beamV = hasp_prot.ReadWord(BEAMVERSIONIDX);
                slabV = hasp_prot.ReadWord(SLABVERSIONIDX);
                beamFV = hasp_prot.ReadWord(BEAMFIREVERSION);
                columnV = hasp_prot.ReadWord(COLUMNVERSIONIDX);

                // The product word must equal this fixed number; otherwise the result is
                // KEY_NOT_FOUND even when all versions pass.
                if (prodNumber == 5890)
                {
                    HaspIsCorrect = true;
                }

                if (beamV >= m_CurrentBeamVersion)
                {
                    isCorrectEC4BeamVersion = true;
                }
                else
                {
                    isCorrectEC4BeamVersion = false;
                }

                if (slabV >= m_CurrentSlabVersion)
                {
                    isCorrectEC4SlabVersion = true;
                }
                else
                {
                    isCorrectEC4SlabVersion = false;
                }
                if (beamFV >= m_CurrentBeamFireVersion)
                {
                    isCorrectEC4BeamFireVersion = true;
                }
                else
                {
                    isCorrectEC4BeamFireVersion = false;
                }
                if (columnV >= m_CurrentColumnVersion)
                {
                    isCorrectEC4ColumnVersion = true;
                }
                else
                {
                    isCorrectEC4ColumnVersion = false;
                }

                // The version flags are already set when this returns KEY_NOT_FOUND. GetStatus is
                // false when Initialize tried a login that did not succeed.
                if ((!hasp_prot.GetStatus()) || (!HaspIsCorrect))
                {
                    return (PROTECTION_RESULTS.KEY_NOT_FOUND);
                }
            }
            else
            {
                // A failed Initialize leaves all four flags false.
                return (PROTECTION_RESULTS.KEY_NOT_FOUND); ;
            }

            return (PROTECTION_RESULTS.OK);
        }

        void OnException(String xcptString)
        {
            MessageBox.Show("An exception of type:\n\n" + xcptString + "\n\nhas occured.", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
        }

        static bool Gather_Passwords(out int first_number, out int second_number)
        {
            first_number = second_number = 0;
            try
            {
                // OpenSubKey returns null when the key is absent; GetValue on it then throws and
                // the catch turns that into false.
                RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\C.C.S.\\EC4_Composite");
                Object o = key.GetValue("Data");
                if (o == null)
                    return (false);
                string str = o.ToString();
                Encoder e = new Encoder();
                // Decode fills both numbers and returns false for a value not in its five-field
                // form.
                return (e.Decode(str, ref first_number, ref second_number));
            }
            catch
            {
                return (false);
            }
        }

        /// <summary>
        /// Returns true only when the library leaves r_code at 0; the numbers are parsed only when
        /// the call itself returns 0.
        /// </summary>
        static bool Check_CC32(out int first_number, out int second_number)
        {
            int ret;
            char[] num1 = new char[257];
            char[] num2 = new char[257];
            char[] buffer;
            int i, j, pos = 0;
            ccmb myccmb = new ccmb();

            // The block starts with the signature bytes C, C, M, B and function 0.
            myccmb.Header1 = (byte)'C';
            myccmb.Header2 = (byte)'C';
            myccmb.Header3 = (byte)'M';
            myccmb.Header4 = (byte)'B';
            myccmb.func = 0;
            myccmb.flags1 = 0;
            myccmb.drive = 0;

            // Preset to -1 so that a call which does not write r_code counts as a failure below.
            myccmb.r_code = -1;
            ret = CC32(myccmb);

            if (ret == 0)
            {
                buffer = myccmb.secure_msg;
                // pos ends at the last '/' in the message; with none it stays 0 and the first copy
                // loop copies nothing.
                for (i = 0; i < buffer.Length; i++)
                {
                    if (buffer[i] == '/')
                    {
                        pos = i;
                    }
                }

                // The first number is the text after the first character up to that slash; the
                // second is copied from after the slash up to and including the next character
                // equal to the first one.
                for (j = 1; j < pos; j++)
                {
                    num1[j - 1] = buffer[j];
                }
                for (i = 0; i < buffer.Length; i++)
                {
                    num2[i] = buffer[i + pos + 1];
                    if (buffer[i + pos + 1] == buffer[0])
                        break;
                }
                // Convert.ToInt32 throws on text that is not a number, and nothing in this method
                // catches it.
                first_number = Convert.ToInt32(new string(num1));
                second_number = Convert.ToInt32(new string(num2));
            }
            else
            {
                first_number = 0;
                second_number = 0;
            }

            // The warning appears whenever r_code is nonzero, whether or not the call returned 0.
            if (myccmb.r_code != 0)
            {
                MessageBox.Show("CopyControl Protection Error", "ProtCheck", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return (false);
            }
            else
                return (true);

        }
    }
}
