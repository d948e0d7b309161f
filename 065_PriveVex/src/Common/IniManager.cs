/*
 * Reads and writes INI settings through WindowsAPI profile calls, keeping a current file and
 * section that IniRegister, SetSection or a constructor must set before the instance methods are
 * used. m_PrivInitFlag gates those methods, and when it is false they throw through pIniNotReg.
 * The Win* methods work on WIN.INI with their own section field and flag. After each write they
 * broadcast a change message, and when their section is not registered they show a message box
 * instead of throwing. The static Quick methods take the file and section on every call and touch
 * no state. List methods split null-separated buffers into ArrayLists, and the typed Get/Put
 * methods convert values by runtime type name.
 */
using System;
using System.Collections;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.Common
{
	/// <summary>
	/// Summary description for IniManager.
	/// </summary>
	public class IniManager
	{
		/// <summary>
		/// Separator used by the three-argument GetValue overload and always by GetSetValue when
		/// splitting Array values.
		/// </summary>
		public const string DEFAULT_DELIMITER = ",";

		/// <summary>
		/// pWinIniChanged passes this constant and HWND_BROADCAST to SendMessageString as the
		/// message and the target window.
		/// </summary>
		private const short WM_WININICHANGE = 0x1A; // hex
		private const int HWND_BROADCAST = 0xFFFF; // hex

		/// <summary>
		/// Buffer length for name lists (section names, key names); single values are read through
		/// 255-character buffers instead.
		/// </summary>
		private const short BUFF_SIZE = 8192;
		/// <summary>
		/// Section and file name for the instance methods, stored trimmed by IniRegister;
		/// SetSection replaces the section and DeleteSection blanks it.
		/// </summary>
		private string m_CurSectionName;
		private string m_CurIniFileName;
		/// <summary>
		/// Section used by every Win* method; the file is always WIN.INI. Set by WinIniRegister and
		/// blanked by WinDeleteSection.
		/// </summary>
		private string m_CurWinSection;
		/// <summary>
		/// m_WinInitFlag is set by WinIniRegister and cleared by WinDeleteSection. m_PrivInitFlag
		/// is set by IniRegister or SetSection and cleared by DeleteSection.
		/// </summary>
		private bool m_WinInitFlag;
		private bool m_PrivInitFlag;

		public IniManager() 
		{
		}

		/// <summary>
		/// Registers the file with an empty section name, so SetSection or CreateSection is needed
		/// before entries can be addressed.
		/// </summary>
		public IniManager(string iniFilename) 
		{
			this.IniRegister(iniFilename);
		}

		public IniManager(string iniFilename, string sectionName) 
		{
			this.IniRegister(iniFilename, sectionName);
		}

		/// <summary>
		/// Reads one value without registering anything, through a 255-space buffer cut to the
		/// returned count; a zero count gives the empty string rather than the buffer.
		/// </summary>
		public static string GetQuickString(string curIniFileName, string curSectionName, string entryName, string defaultValue)
		{
			string GetQuickString = "";
			short lSize = 0;
			string sBuf = Strings.Space(255);
			lSize = (short) WindowsAPI.GetPrivateProfileString(
				ref curSectionName, 
				ref entryName, 
				ref defaultValue, 
				ref sBuf,
				(int) Strings.Len(sBuf),
				ref curIniFileName);
			if (lSize != 0)
			{
				GetQuickString = Strings.Left(sBuf, lSize);
			}
					
			return GetQuickString;
		}

		/// <summary>
		/// Writes one value without registering anything; a nonzero result from the write is mapped
		/// to true.
		/// </summary>
		public static bool PutQuickString(string curIniFileName, string curSectionName, string entryName, string value)
		{
			bool PutQuickString = WindowsAPI.WritePrivateProfileString(
				ref curSectionName, 
				ref entryName, 
				ref value, 
				ref curIniFileName) != 0;

			return PutQuickString;
		}

		/// <summary>
		/// Writes the entries string as the whole content of the named section in one call, with no
		/// registration check.
		/// </summary>
		public static bool PutQuickSection(string curIniFileName, string curSectionName, string entries)
		{
			bool PutQuickSection = WindowsAPI.WritePrivateProfileSection(ref curSectionName, ref entries, ref curIniFileName) != 0;
			return PutQuickSection;
		}

		/// <summary>
		/// Flushes only the registered file, and throws when nothing is registered.
		/// </summary>
		public void IniFlushCache()
		{
			if (!m_PrivInitFlag) 
			{
				this.pIniNotReg();
			}
			else 
			{
				WindowsAPI.FlushPrivateProfileString(0, 0, 0, ref m_CurIniFileName);
			}
		}

		public void IniRegister(string iniFileName)
		{
			this.IniRegister(iniFileName, "");
		}

		/// <summary>
		/// Only trims and stores the names and sets the flag; neither the file nor the section is
		/// checked for existence.
		/// </summary>
		public void IniRegister(string iniFileName, string sectionName)
		{
			m_CurSectionName = Strings.Trim(sectionName);
			m_CurIniFileName = Strings.Trim(iniFileName);
			m_PrivInitFlag = true;
		}

		/// <summary>
		/// Keeps the key but stores an empty value, unlike DeleteEntry, which removes it.
		/// </summary>
		public void ClearEntry(string entryName)
		{
			if (!m_PrivInitFlag)
			{
				this.pIniNotReg();
			}
			else
			{
				string sValue = "";
				WindowsAPI.WritePrivateProfileString(ref m_CurSectionName, ref entryName, ref sValue, ref m_CurIniFileName);
			}
		}

		/// <summary>
		/// Passing 0 in place of the value asks the profile API to remove the key itself.
		/// </summary>
		public void DeleteEntry(string entryName)
		{
			if (!m_PrivInitFlag)
			{
				pIniNotReg();
			}
			else
			{
				WindowsAPI.WritePrivateProfileStringDelEntry(
					ref m_CurSectionName, 
					ref entryName, 
					(int) 0,
					ref m_CurIniFileName);
			}
		}

		/// <summary>
		/// Passes 0 for both key and value to drop the whole section. Afterwards the section name
		/// and flag are cleared, so later instance calls throw until SetSection or IniRegister runs
		/// again. SetSection still works here because the file name is kept.
		/// </summary>
		public void DeleteSection()
		{
			if (!m_PrivInitFlag) 
			{
				pIniNotReg();
			}
			else 
			{
				WindowsAPI.WritePrivateProfileStringDelSect(ref m_CurSectionName, (int) 0, (int) 0, ref m_CurIniFileName);
				m_CurSectionName = "";
				m_PrivInitFlag = false;
			}
		}

		/// <summary>
		/// Deletes every key of the current section one by one, using the name/value pairs from
		/// GetSectEntriesEx.
		/// </summary>
		public void DeleteSectEntries()
		{
			if (!m_PrivInitFlag)
			{
				pIniNotReg();
			}
			else
			{
				ArrayList entries = this.GetSectEntriesEx();
				if (entries.Count > 0)
				{
					// entryCount is the last index, so the inclusive loop visits every pair.
					short entryCount = (short)(entries.Count - 1);
					for (short i = (short) 0; i <= entryCount; i = (short)(i + 1))
					{
						object[] Arguments = new object[1];
						Arguments[0] = 0;
						// Element 0 of each string[] pair is the key name.
						string s = StringType.FromObject(LateBinding.LateIndexGet(entries[(int) i], Arguments, null));
						this.DeleteEntry(s);
					}
				}
			}
		}

		/// <summary>
		/// Returns the key names of the current section, separated by nulls. One character past the
		/// reported count is kept so that the last name is still followed by a null;
		/// GetSectEntriesEx needs that null to cut the final name.
		/// </summary>
		public string GetSectEntries()
		{
			string sReturn = null;
			if (!m_PrivInitFlag)
			{
				pIniNotReg();
			}
			else
			{
				string sBuf = Strings.Space(BUFF_SIZE);
				string sDefault = "";
				short lSize = (short) WindowsAPI.GetPrivateProfileString(
					ref m_CurSectionName, 
					0,
					ref sDefault,
					ref sBuf,
					(int) Strings.Len(sBuf),
					ref m_CurIniFileName);
				sReturn = Strings.Left(sBuf, lSize + 1);
			}

			return sReturn;
		}

		/// <summary>
		/// Walks the null-separated names from GetSectEntries, taking the text before each null as
		/// a key and fetching its value with GetString (255-character buffer). It stops on a
		/// leading null, a lone null or empty text. For example, "a\0b\0\0" yields {"a",va}, then
		/// {"b",vb}, and the remaining "\0" ends the loop.
		/// </summary>
		public ArrayList GetSectEntriesEx()
		{
			ArrayList GetSectEntriesEx = null;
			if (!m_PrivInitFlag)
			{
				pIniNotReg();
			}
			else
			{
				short lPos;
				short i;
				ArrayList entryList = new ArrayList();
				string s = GetSectEntries();
				i = (short) 0;
				while (Strings.Asc(s) != 0)
				{
					lPos = (short) Microsoft.VisualBasic.Strings.InStr(s, "\0", CompareMethod.Binary);
					string entryName = Strings.Left(s, lPos - 1);
					string entryValue = this.GetString(entryName, "");
					entryList.Add(new string[] { entryName, entryValue });
					s = Strings.Mid(s, lPos + 1);
					i = (short) (i + 1);
					if (Strings.StrComp(s, "\0", CompareMethod.Binary) == 0 | Strings.Len(s) == 0)
					{
						break; 
					}
				}

				GetSectEntriesEx = entryList;
			}

			return GetSectEntriesEx;
		}

		/// <summary>
		/// Splits GetSections output the same way. GetSections never returns an empty string, so
		/// the result is a list and never null. A file with no sections gives two nulls, which the
		/// Asc test turns into an empty list. For "a\0b\0", the text "a" is taken first, then "b",
		/// and the now empty text stops the loop.
		/// </summary>
		public ArrayList GetSectionsEx()
		{
			ArrayList GetSectionsEx = null;

			string s = GetSections();
			if (Strings.Len(s) != 0)
			{
				short i = 0;
				ArrayList SectList = new ArrayList();
				while (Strings.Asc(s) != 0)
				{
					short lTop = (short) Strings.InStr(s, "\0", CompareMethod.Binary);
					SectList.Add(Strings.Left(s, lTop - 1));
					s = Strings.Mid(s, lTop + 1);
					i = (short) (i + 1);
					if (Strings.StrComp(s, "\0", CompareMethod.Binary) == 0 | Strings.Len(s) == 0)
					{
						break;
					}
				}
				
				GetSectionsEx = SectList;
			}
			
			return GetSectionsEx;
		}

		/// <summary>
		/// A zero count from the read gives "", otherwise the first lSize characters of the
		/// 255-space buffer are returned.
		/// </summary>
		public string GetString(string entryName, string defaultValue)
		{
			string GetString = null;
			if (!m_PrivInitFlag)
			{
				pIniNotReg();
			}
			else
			{
				short lSize = 0;
				string sBuf = Strings.Space(255);
				lSize = (short)WindowsAPI.GetPrivateProfileString(
					ref m_CurSectionName, 
					ref entryName, 
					ref defaultValue, 
					ref sBuf,
					(int) Strings.Len(sBuf),
					ref m_CurIniFileName);
				if (lSize != 0)
				{
					return Strings.Left(sBuf, lSize);
				}
				return "";
			}

			return GetString;
		}

		/// <summary>
		/// Reads the value and then writes back whatever it returns, so a key that does not exist
		/// is stored with the value that the read produced. If the count is zero, defaultValue is
		/// both written and returned.
		/// </summary>
		public string  GetSetString(string entryName, string defaultValue)
		{
			string GetSetString = null;
			if (!m_PrivInitFlag)
			{
				pIniNotReg();
			}
			else
			{
				short lSize = 0;
				string sBuf = Strings.Space(255);
				lSize = (short) WindowsAPI.GetPrivateProfileString(
					ref m_CurSectionName, 
					ref entryName, 
					ref defaultValue, 
					ref sBuf,
					(int) Strings.Len(sBuf),
					ref m_CurIniFileName);
				if (lSize != 0)
				{
					GetSetString = Strings.Left(sBuf,lSize);
					PutString(entryName, Strings.Left(sBuf, lSize));
				}
				else
				{
					PutString(entryName, defaultValue);
					GetSetString = defaultValue;
				}
			}

			return GetSetString;
		}

		/// <summary>
		/// The guard uses the non-short-circuit &amp; and throws only when the flag is false and
		/// the file name is blank. SetSection makes sectionName the current section, so later calls
		/// use it too. An existing section returns true without writing; a new one is written empty
		/// under the untrimmed sectionName.
		/// </summary>
		public bool CreateSection(string sectionName)
		{
			bool CreateSection = false;
			if (!m_PrivInitFlag & Strings.StrComp(Strings.Trim(m_CurIniFileName), "", CompareMethod.Binary) == 0)
			{
				pIniNotReg();
			}
			else
			{
				SetSection(sectionName);
				if (!this.SectExist())
				{
					string ByValsValue  = "";
					CreateSection = WindowsAPI.WritePrivateProfileSection(ref sectionName, ref ByValsValue, ref m_CurIniFileName) != 0;
				}
				else
					CreateSection = true;
			}

			return CreateSection;
		}

		/// <summary>
		/// Needs only a non-blank file name when the flag is false, which lets it re-register a
		/// section after DeleteSection.
		/// </summary>
		public void SetSection(string sectionName)
		{
			if (!m_PrivInitFlag & Strings.StrComp(Strings.Trim(m_CurIniFileName), "", CompareMethod.Binary) == 0)
			{
				pIniNotReg();
			}
			else
			{
				m_CurSectionName = Strings.Trim(sectionName);
				m_PrivInitFlag = true;
			}
		}

		/// <summary>
		/// Uses only its arguments, with no registration check; note that the section comes before
		/// the file here, unlike in the Quick methods.
		/// </summary>
		public void IniWrite(string sectionName, string iniFileName, string entryName, string NewVal)
		{
			WindowsAPI.WritePrivateProfileString(ref sectionName, ref entryName, ref NewVal, ref iniFileName);
		}

		/// <summary>
		/// Returns the write result cut to short; when nothing is registered it throws instead.
		/// </summary>
		public short PutString(string entryName, string value)
		{
			if (!m_PrivInitFlag)
			{
				pIniNotReg();
			}
			else
			{
				return (short) WindowsAPI.WritePrivateProfileString(ref this.m_CurSectionName, ref entryName, ref value, ref this.m_CurIniFileName);
			}

			return 0;
		}

		/// <summary>
		/// Chooses the stored text from the runtime type name. Strings are written as they are.
		/// Numbers pass through Conversion.Str, which puts a space before positive values, and are
		/// trimmed, so 42 becomes "42". Dates are written as short date strings and booleans as "1"
		/// or "0". Any other type returns 0 without writing, and a null value throws at GetType.
		/// </summary>
		public short PutValue(string entryName, object value)
		{
			if (!m_PrivInitFlag)
			{
				pIniNotReg();
			}
			else
			{
				string sValue;
				string sArg = value.GetType().Name;
				if (Strings.StrComp(sArg, "String", CompareMethod.Binary) == 0)
				{
					sValue = StringType.FromObject(value);
				}
				else
				{
					if (Strings.StrComp(sArg, "Int16", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Int32", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Int64", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Integer", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Short", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Long", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Double", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Single", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Decimal", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Short", CompareMethod.Binary) == 0)
					{
						sValue = Strings.Trim(Conversion.Str(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(value)));
					}
					else
					{
						if (Strings.StrComp(sArg, "Date", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "DateTime", CompareMethod.Binary) == 0)
						{
							DateTime dt = DateType.FromObject(value);
							sValue = dt.ToShortDateString();
						}
						else
						{
							if (Strings.StrComp(sArg, "Boolean", CompareMethod.Binary) != 0)
							{
								return 0;
							}
							// ObjTst returns 0 when value equals true, so true is stored as "1";
							// GetValue reads any text other than "0" back as true.
							if (ObjectType.ObjTst(value, true, false) == 0)
							{
								sValue = "1";
							}
							else
							{
								sValue = "0";
							}
						}
					}
				}
				return (short) WindowsAPI.WritePrivateProfileString(ref m_CurSectionName, ref entryName, ref sValue, ref m_CurIniFileName);
			}

			return 0;
		}

		/// <summary>
		/// Uses the comma delimiter for Array values.
		/// </summary>
		public object GetValue(string entryName, string defaultValue, System.Type aType)
		{
			return this.GetValue(entryName, defaultValue, aType, DEFAULT_DELIMITER);
		}

		/// <summary>
		/// Reads the raw text, which is empty on a zero count, and converts it by aType.Name. Val
		/// reads the leading number and gives 0 for text that is not numeric ("12abc" becomes 12).
		/// The integer types are rounded to even, so "2.5" gives 2, and then cast with checked, so
		/// out-of-range text throws OverflowException. Only "0" counts as false; "" or "false" give
		/// true. Names that match nothing return the raw text.
		/// </summary>
		public object GetValue(string entryName, string defaultValue, System.Type aType, string delim)
		{
			if (!m_PrivInitFlag)
			{
				pIniNotReg();
			}
			else
			{
				short lSize = 0;
				object returnVal = null;
				string sBuf = Strings.Space(255);
				lSize = (short) WindowsAPI.GetPrivateProfileString(
					ref m_CurSectionName, 
					ref entryName, 
					ref defaultValue, 
					ref sBuf,
					(int) Strings.Len(sBuf),
					ref m_CurIniFileName);
				if (lSize != 0)
				{
					sBuf = Strings.Left(sBuf, lSize);
				}
				else
				{
					sBuf = "";
				}
				string sArg = aType.Name;
				if (Strings.StrComp(sArg, "String", CompareMethod.Binary) == 0)
				{
					returnVal = sBuf;
				}
				else
				{
					if (Strings.StrComp(sArg, "Single", CompareMethod.Binary) == 0)
					{
						returnVal = (float) Conversion.Val(sBuf);
					}
					else
					{
						if (Strings.StrComp(sArg, "Double", CompareMethod.Binary) == 0)
						{
							returnVal = Conversion.Val(sBuf);
						}
						else
						{
							if (Strings.StrComp(sArg, "Int16", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Short", CompareMethod.Binary) == 0)
							{
								returnVal = checked((short) Math.Round(Conversion.Val(sBuf)));
							}
							else
							{
								if (Strings.StrComp(sArg, "Integer", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Int32", CompareMethod.Binary) == 0)
								{
									returnVal = checked((int) Math.Round(Conversion.Val(sBuf)));
								}
								else
								{
									if (Strings.StrComp(sArg, "Int64", CompareMethod.Binary) == 0)
									{
										returnVal = checked((long) Math.Round(Conversion.Val(sBuf)));
									}
									else
									{
										if (Strings.StrComp(sArg, "Date", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "DateTime", CompareMethod.Binary) == 0)
										{
											// A DateTime type has the name "DateTime", so both
											// names are matched here.
											returnVal = DateType.FromString(sBuf);
										}
										else
										{
											if (Strings.StrComp(sArg, "Boolean", CompareMethod.Binary) == 0)
											{
												if (Strings.StrComp(sBuf, "0", CompareMethod.Binary) == 0)
												{
													returnVal = false;
												}
												else
												{
													returnVal = true;
												}
											}
											else
											{
												// Matches when aType is System.Array; empty text
												// returns null rather than an empty array.
												if (Strings.StrComp(sArg, "Array", CompareMethod.Binary) == 0)
												{
													if (Strings.Len(sBuf) == 0)
													{
														return null;
													}
													// The split uses the delim parameter, so with a
													// comma "a,b" gives {"a","b"}.
													string[] s = Strings.Split(sBuf, delim, -1, CompareMethod.Binary);
													if (s.Length == 1)
													{
														s = new string[] { sBuf };
													}
													returnVal = s;
												}
												else
												{
													returnVal = sBuf;
												}
											}
										}
									}
								}
							}
						}
					}
				}

				return returnVal;
			}

			return null;
		}

		/// <summary>
		/// Works like GetValue, but it first writes the text back, so a missing key is stored, and
		/// on a zero count it uses defaultValue instead of "". Array values are always split on the
		/// comma.
		/// </summary>
		public object GetSetValue(string entryName, string defaultValue, System.Type aType)
		{
			if (!m_PrivInitFlag)
			{
				pIniNotReg();
			}
			else
			{
				short lSize = 0;
				object returnVal = null;
				string sBuf = Strings.Space(255);
				lSize = (short) WindowsAPI.GetPrivateProfileString(
					ref m_CurSectionName, 
					ref entryName, 
					ref defaultValue, 
					ref sBuf,
					(int) Strings.Len(sBuf),
					ref m_CurIniFileName);
				if (lSize != 0)
				{
					sBuf = Strings.Left(sBuf, lSize);
					PutString(entryName,sBuf);
				}
				else
				{
					sBuf = defaultValue;
					PutString(entryName,sBuf);
				}
				string sArg = aType.Name;
				if (Strings.StrComp(sArg, "String", CompareMethod.Binary) == 0)
				{
					returnVal = sBuf;
				}
				else
				{
					if (Strings.StrComp(sArg, "Single", CompareMethod.Binary) == 0)
					{
						returnVal = (float) Conversion.Val(sBuf);
					}
					else
					{
						if (Strings.StrComp(sArg, "Double", CompareMethod.Binary) == 0)
						{
							returnVal = Conversion.Val(sBuf);
						}
						else
						{
							if (Strings.StrComp(sArg, "Int16", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Short", CompareMethod.Binary) == 0)
							{
								returnVal = checked((short) Math.Round(Conversion.Val(sBuf)));
							}
							else
							{
								if (Strings.StrComp(sArg, "Integer", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "Int32", CompareMethod.Binary) == 0)
								{
									returnVal = checked((int) Math.Round(Conversion.Val(sBuf)));
								}
								else
								{
									if (Strings.StrComp(sArg, "Int64", CompareMethod.Binary) == 0)
									{
										returnVal = checked((long) Math.Round(Conversion.Val(sBuf)));
									}
									else
									{
										if (Strings.StrComp(sArg, "Date", CompareMethod.Binary) == 0 | Strings.StrComp(sArg, "DateTime", CompareMethod.Binary) == 0)
										{
											returnVal = DateType.FromString(sBuf);
										}
										else
										{
											if (Strings.StrComp(sArg, "Boolean", CompareMethod.Binary) == 0)
											{
												if (Strings.StrComp(sBuf, "0", CompareMethod.Binary) == 0)
												{
													returnVal = false;
												}
												else
												{
													returnVal = true;
												}
											}
											else
											{
												if (Strings.StrComp(sArg, "Array", CompareMethod.Binary) == 0)
												{
													if (Strings.Len(sBuf) == 0)
													{
														return null;
													}
													// The value is split on the default delimiter,
													// as in GetValue.
													string[] s = Strings.Split(sBuf, DEFAULT_DELIMITER, -1, CompareMethod.Binary);
													if (s.Length == 1)
													{
														s = new string[] { sBuf };
													}
													returnVal = s;
												}
												else
												{
													returnVal = sBuf;
												}
											}
										}
									}
								}
							}
						}
					}
				}

				return returnVal;
			}

			return null;
		}

		/// <summary>
		/// Wraps the upper-cased list in nulls and searches for "\0NAME\0", so only a whole section
		/// name matches, without regard to case. For example, the sections "Main\0Sub\0" with the
		/// current section "ain" give a search for "\0AIN\0" in "\0MAIN\0SUB\0", which fails.
		/// </summary>
		public bool SectExist()
		{
			bool SectExist;
			string s1 = GetSections();
			if (Strings.Len(s1) == 0)
			{
				SectExist = false;
				return SectExist;
			}
			else
			{
				s1 = "\0" + Strings.UCase(s1);
				if (Strings.InStr(s1, "\0" + Strings.UCase(m_CurSectionName) + "\0", CompareMethod.Binary) != 0)
				{
					SectExist = true;
					return SectExist;
				}
			}

			return false;
		}

		/// <summary>
		/// The buffer is filled with nulls and the result is cut to the returned count. When the
		/// count is zero, two nulls are returned so that callers always get a non-empty, terminated
		/// list. The registration flag is not checked.
		/// </summary>
		public string GetSections()
		{
			int lSize = 0;
			string GetSections ="";
			string  sBuf = new string ('\0',BUFF_SIZE);
			string sDefault = "";
			lSize = WindowsAPI.GetPrivateProfileStringSections(0, 0, ref sDefault, 
				ref sBuf, (int) Strings.Len(sBuf), ref m_CurIniFileName);
			if (lSize > 0)
			{
				GetSections = Strings.Left(sBuf, lSize);
			}
			else
			{
				GetSections =  new string ('\0', 2);
			}

			return GetSections;
		}


		/// <summary>
		/// Compares the upper-cased file name without its extension to "WIN", so both
		/// "C:\x\win.ini" and "WIN.TXT" return true.
		/// </summary>
		public bool IsWinIni(string fileName)
		{
			return Strings.StrComp(Path.GetFileNameWithoutExtension(fileName).ToUpper(), "WIN", CompareMethod.Binary) == 0;
		}

		/// <summary>
		/// Writes an empty value through WriteProfileString and then broadcasts. When unregistered,
		/// it only shows the message box and writes nothing.
		/// </summary>
		public void WinClearEntry(string entryName)
		{
			if (!m_WinInitFlag)
			{
				this.pWinIniNotReg();
			}
			else
			{
				string sValue = "";
				WindowsAPI.WriteProfileString(ref m_CurWinSection, ref entryName, ref sValue);
				this.pWinIniChanged();
			}
		}
		
		/// <summary>
		/// Deletes the key through the private-profile call, naming "WIN.INI" as the file and
		/// passing 0 as the value.
		/// </summary>
		public void WinDeleteEntry(string entryName)
		{
			if (!m_WinInitFlag)
			{
				pWinIniNotReg();
			}
			else
			{
				string sFileName = "WIN.INI";
				WindowsAPI.WritePrivateProfileStringDelEntry(
					ref m_CurWinSection, 
					ref entryName, 
					0,
					ref sFileName);
				this.pWinIniChanged();
			}
		}

		/// <summary>
		/// The section and flag are cleared before pWinIniChanged runs, so the broadcast carries an
		/// empty section name.
		/// </summary>
		public void WinDeleteSection()
		{
			if (!m_WinInitFlag)
			{
				pWinIniNotReg();
			}
			else
			{
				string sFileName = "WIN.INI";
				WindowsAPI.WritePrivateProfileStringDelSect(
					ref m_CurWinSection, 
					0, 
					0,
					ref sFileName);
				m_CurWinSection = "";
				m_WinInitFlag = false;
				pWinIniChanged();
			}
		}

		/// <summary>
		/// Works like GetSectEntries but on WIN.INI, keeping one character past the count; it
		/// returns null after the message box when unregistered.
		/// </summary>
		public string WinGetSectEntries()
		{
			string WinGetSectEntries = null;
			short lSize = 0;
			if (!m_WinInitFlag)
			{
				pWinIniNotReg();
			}
			else
			{
				string sBuf = Strings.Space(BUFF_SIZE);
				// A 0 key makes the API return all key names in the section.
				string sFileName = "WIN.INI";
				string sDefault = "";
				lSize = (short) WindowsAPI.GetPrivateProfileString(
					ref m_CurWinSection, 
					0, 
					ref sDefault, 
					ref sBuf, 
					(int) Strings.Len(sBuf),
					ref sFileName);
				return Strings.Left(sBuf, lSize + 1);
			}

			return WinGetSectEntries;
		}

		/// <summary>
		/// Reads the key names directly rather than through WinGetSectEntries, then splits them as
		/// GetSectEntriesEx does. Values come from WinGetString, which returns null for an empty
		/// value, so the second element of a pair can be null.
		/// </summary>
		public ArrayList WinGetSectEntriesEx()
		{
			ArrayList WinGetSectEntriesEx = null;
			if (!m_WinInitFlag)
			{
				pWinIniNotReg();
				return WinGetSectEntriesEx;
			}
			else
			{ 
				short lPos;
				string sName;
				string sValue;
				short lSize;
				short l = 0;
				string s = Strings.Space(BUFF_SIZE);
				string sDefault = "";
				string sFileName = "WIN.INI";
				lSize = (short) WindowsAPI.GetPrivateProfileString(
					ref m_CurWinSection, 
					0, 
					ref sDefault,
					ref s,
					(int) Strings.Len(s),
					ref sFileName);
				// Trim removes only spaces, so the null separators survive for the InStr search.
				s = Strings.Trim(Strings.Left(s, lSize + 1));
				ArrayList entryList = new ArrayList();
				while (Strings.Len(s) != 0 && Strings.Asc(s) != 0)
				{
					lPos = (short) Microsoft.VisualBasic.Strings.InStr(s, "\0", CompareMethod.Binary);
					sName = Strings.Left(s, lPos - 1);
					sValue = this.WinGetString(sName, "");
					entryList.Add(new string[] { 
						sName, 
						sValue
					});
					s = Strings.Trim(Strings.Mid(s, lPos + 1));
					l = (short) (l + 1);
					if (Strings.StrComp(s, "\0", CompareMethod.Binary) == 0 | Strings.Len(s) == 0)
					{
						break;
					}
				}

				WinGetSectEntriesEx = entryList;
			}

			return WinGetSectEntriesEx;
		}

		/// <summary>
		/// Reads Win.Ini from the Windows directory with VB file I/O instead of the profile API,
		/// and does not check m_WinInitFlag. Each line has its comment stripped and is kept as a
		/// section only if it starts with "[" and its first "]" is the last character. For example,
		/// "[Fonts] ; x" becomes "[Fonts]", which adds "Fonts\0". The result ends with an extra
		/// null, or is two nulls when no section is found.
		/// </summary>
		public string WinGetSections()
		{
			short iFile;
			string WinGetSections = "";
			short lSize;
			string sDir = new string('\0',255);
			// The return value is the length of the directory path placed in sDir.
			lSize = (short) WindowsAPI.GetWindowsDirectory(ref sDir, 255);
			string sFilename = Strings.Left(sDir, lSize) + @"\Win.Ini";
			iFile = (short) Microsoft.VisualBasic.FileSystem.FreeFile();
			FileSystem.FileOpen(iFile, sFilename, OpenMode.Input, 
				OpenAccess.Default, OpenShare.Default, -1);
			while (!FileSystem.EOF(iFile))
			{
				// sDir is reused as the buffer for the current line.
				sDir = FileSystem.LineInput(iFile);
				sDir = this.pStripComment(sDir);
				if (Strings.InStr(sDir, "[", 
					CompareMethod.Binary) == 1 & Strings.InStr(sDir, "]",
					CompareMethod.Binary) == Strings.Len(sDir))
					WinGetSections = WinGetSections 
						+ Strings.Mid(sDir, 2, Strings.Len(sDir) - 2) 
						+ "\0";
			}

			FileSystem.FileClose(new int[] { (int) iFile });
			if (Strings.Len(WinGetSections) != 0)
			{
				return WinGetSections + "\0";
			}

			return new string('\0',2);
		}

		/// <summary>
		/// Splits WinGetSections output like GetSectionsEx; since that output is never empty, a
		/// list is returned, and it is empty when the file has no sections.
		/// </summary>
		public ArrayList WinGetSectionsEx()
		{
			string s = WinGetSections();
			ArrayList SectList;
			if (Strings.Len(s) != 0)
			{
				short i = 0;
				SectList = new ArrayList();
				while (Strings.Asc(s) != 0)
				{
					short lTop = (short) Strings.InStr(s, "\0", CompareMethod.Binary);
					SectList.Add(Strings.Left(s, lTop - 1));
					s = Strings.Mid(s, lTop + 1);
					i = (short) (i + 1);
					if (Strings.StrComp(s, "\0", CompareMethod.Binary) == 0 | Strings.Len(s) == 0)
					{
						break; 
					}
				}

				return SectList;
			}

			return null;
		}

		/// <summary>
		/// Returns null both when unregistered (after the message box) and when the read count is
		/// zero, unlike GetString, which returns "".
		/// </summary>
		public string WinGetString(string entryName, string defaultValue)
		{
			if(m_WinInitFlag)
			{
				short lSize = 0;
				string sBuf = Strings.Space(255);
				lSize = (short) WindowsAPI.GetProfileString(
					ref m_CurWinSection, 
					ref entryName, 
					ref defaultValue, 
					ref sBuf,
					(int) Strings.Len(sBuf));
				if (lSize != 0)
				{
					return Strings.Left(sBuf, lSize );
				}
			}
			else
				this.pWinIniNotReg();

			return null;
		}

		/// <summary>
		/// Does not check m_WinInitFlag and always names WIN.INI.
		/// </summary>
		public void WinIniFlushCache()
		{
			string s;
			// All-zero section, key and value ask the API to write its cached WIN.INI data to
			// disk.
			s = "WIN.INI";
			WindowsAPI.FlushPrivateProfileString(0, 0, 0, ref s);
		}

		/// <summary>
		/// Sets only the section; no file name is taken because the Win* methods always use
		/// WIN.INI.
		/// </summary>
		public void WinIniRegister(string sectionName)
		{
			m_CurWinSection = Strings.Trim(sectionName);
			m_WinInitFlag = true;
		}

		/// <summary>
		/// Returns 0 without writing when unregistered; a successful write is followed by a
		/// broadcast.
		/// </summary>
		public short WinPutString(string entryName, string sValue)
		{
			short WinPutString = 0;
			if(m_WinInitFlag)
			{
				WinPutString = (short) WindowsAPI.WriteProfileString(
					ref m_CurWinSection, 
					ref entryName, 
					ref sValue);
				this.pWinIniChanged();
			}
			else
				this.pWinIniNotReg();

			return WinPutString;
		}
		
		/// <summary>
		/// Returns -1 when found and 0 otherwise, rather than a bool. It uses the same whole-name,
		/// case-insensitive search as SectExist, over WinGetSections.
		/// </summary>
		public short WinSectExist()
		{
			string s1 = WinGetSections();
			short SectExist;
			if(!Convert.ToBoolean(Strings.Len(s1)))
			{
				SectExist = 0;
			}else
			{
				s1 = "\0" + Strings.UCase(s1);
				if(Strings.InStr(s1, "\0" + Strings.UCase(m_CurWinSection) + "\0" , 
					CompareMethod.Binary) != 0)
					SectExist = -1;
				else
					SectExist = 0;
			}

			return SectExist;
		}

		/// <summary>
		/// Cuts the line at the first ";" and trims it; a line starting with ";" gives "". For
		/// example, "x=1 ; note" becomes "x=1".
		/// </summary>
		private string pStripComment(string strIn)
		{
			short lPos = (short) Strings.InStr(strIn, ";", CompareMethod.Binary);
			if (lPos == 1)
			{
				return "";
			}

			if (lPos > 1)
			{
				strIn = Strings.Left(strIn, lPos - 1);
			}

			return Strings.Trim(strIn);
		}

		/// <summary>
		/// Always throws a plain Exception with a fixed warning text, so the return statements that
		/// follow this call in guarded methods are never reached.
		/// </summary>
		private void pIniNotReg()
		{
			throw new Exception("Προσοχή! Ορισμένες παράμετροι δεν έχουν οριστεί σωστά.");
		}

		/// <summary>
		/// Sends the current Win section name as the string parameter of the broadcast.
		/// </summary>
		private void pWinIniChanged()
		{
			WindowsAPI.SendMessageString(HWND_BROADCAST, WM_WININICHANGE, 0, ref  m_CurWinSection);
		}

		/// <summary>
		/// Shows a modal critical message box and returns, so the calling Win* method goes on to
		/// its null or 0 result.
		/// </summary>
		private void pWinIniNotReg()
		{	
			Microsoft.VisualBasic.Interaction.MsgBox("[Section] Not Registered in Win.Ini!", MsgBoxStyle.Critical, 
				"IniFile Logic Error");
		}
	}
}
