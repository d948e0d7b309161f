/*
 * Wraps a typed MD_DataSet and answers lookups about members, parent members, sections, nodes,
 * constraints and general settings by reading its tables by key or by filter. The constructor
 * casts the incoming DataSet once and records the outcome in Status, FULL on success and EMPTY on
 * a failed cast, so callers can tell whether any lookups have data behind them. Most getters find
 * a row by primary key and fall back to null, 0 or a default enum when no row matches. Node
 * numbers are reached in two steps: the member row gives a node id, and the node row gives its
 * name.
 */
using System.Collections.Generic;
using System;

namespace InstantMemberDesign
{
	internal class MD_DataSetManager
	{
		MD_DataSet m_dataSet;

		DS_STATUS m_status;




		public MD_DataSetManager(System.Data.DataSet inDataSet)
		{
			try {
				// A failed cast throws, and the catch marks EMPTY and returns before FULL is set,
				// leaving m_dataSet unassigned.
				m_dataSet = (MD_DataSet)inDataSet;
			} catch {
				m_status = DS_STATUS.EMPTY;
				return;
			}
			m_status = DS_STATUS.FULL;
		}


		internal DS_STATUS Status
		{
			get { return m_status; }
			set { m_status = value; }
		}


		/// <summary>
		/// Linear scan that returns the index of the first row whose col value equals str, or -1 if
		/// none does; for example, rows "a","b" with str "b" give 1.
		/// </summary>
		internal int GetItemIndex0(string str , string col , System.Data.DataTable t)
		{
			for (int i = 0; i < t.Rows.Count; ++i)
			{
				string cmpstr = (string)t.Rows[i][col];
				if (str == cmpstr)
					return i;
			}
			return -1;
		}



		/// <summary>
		/// Copies the collection into an array, keeping row order, so the array overload below does
		/// the actual work.
		/// </summary>
		public List<string> MakeList(System.Data.DataRowCollection rows, string col)
		{
			System.Data.DataRow[] rowArray = new System.Data.DataRow[rows.Count];
			rows.CopyTo(rowArray, 0);
			return MakeList(rowArray, col);
		}
		public List<string> MakeList(System.Data.DataRow[] rows, string col)
		{
			List<string> llist = new List<string>();

			foreach (var row in rows)
			{
				llist.Add((string)row[col]);
			}

			return llist;
		}


		public int GetMemberIndex(string id)
		{
			return this.GetItemIndex0(id, "id", m_dataSet.tblMember);
		}


		public string GetMemberParentId(string id)
		{
			var mRow = m_dataSet.tblMember.Rows.Find(id);  // has error if m_dataSet.tblMember is a NULL
			if (mRow == null)
				return null;
			return (string)mRow["parentId"];
		}
		public int GetParentItemsCount()
		{
			return m_dataSet.tblParentMember.Rows.Count;
		}


		// return　element id list of all of  structural member.
		public List<string> GetParentItems()
		{
			return this.MakeList(m_dataSet.tblParentMember.Rows, "id");
		}


		// return　element id list of child element of parentID
		public List<string> GetChildMembers(string parentID)
		{
			// Single quotes are doubled for DataTable filter syntax, so O'Hara becomes 'O''Hara'.
			// A null id is treated as an empty string and then matches only rows with an empty
			// parentID.
			string filter = string.Format("parentID = '{0}'", (parentID ?? string.Empty).Replace("'", "''"));
			var tdRows = m_dataSet.tblMember.Select(filter);

			return this.MakeList(tdRows, "id");
		}

		public string GetMemberItemMaterial(string pid)
		{
			var mRow = m_dataSet.tblParentMember.Rows.Find(pid);
			if (mRow == null)
				return null;
			return (string)mRow["materialName"];
		}


		public string GetMemberItemResultsFilePath(string id)
		{
			var mRow = m_dataSet.tblParentMember.Rows.Find(id);
			if (mRow == null)
				return null;
			return (string)mRow["res_path"];
		}


		public string GetMemberItemReportFilePath(string pid)
		{
			var mRow = m_dataSet.tblParentMember.Rows.Find(pid);
			if (mRow == null)
				return null;
			return (string)mRow["DetailedReportPath"];
		}
		public string GetMemberItemReportLanguage(string pid)
		{
			var mRow = m_dataSet.tblParentMember.Rows.Find(pid);
			if (mRow == null)
				return null;
			return (string)mRow["DetailedReportLang"];
		}



		public MD_DESIGN_TYPE GetMemberItemDesignEnum(string pid)
		{
			var mRow = m_dataSet.tblParentMember.Rows.Find(pid);
			// A missing parent row yields FULL rather than null, because the return type is a
			// value enum.
			if (mRow == null)
				return MD_DESIGN_TYPE.FULL;
			return (MD_DESIGN_TYPE)mRow["design_enum"];
		}



		public string GetMemberItemSectionId(string id)
		{
			var mRow = m_dataSet.tblMember.Rows.Find(id);
			return (string)mRow["sectionId"];
		}

		public MD_SECTION_TYPE GetMemberItemSectionEnum(string id)
		{
			var mRow = m_dataSet.tblMember.Rows.Find(id);
			if (mRow == null)
				return MD_SECTION_TYPE.None;
			return (MD_SECTION_TYPE)mRow["sectionType_enum"];
		}

		/// <summary>
		/// Picks the section table from the section type. An unhandled type, a missing row, or a
		/// column that is absent or not a boxed double all return 0.
		/// </summary>
		public double GetSectionData(string id, MD_SECTION_TYPE senum, string data)
		{
			System.Data.DataRow sRow;
			switch (senum)
			{
				case MD_SECTION_TYPE.C:
					sRow = m_dataSet.tblSection_C.Rows.Find(id);
					break
					;
				case MD_SECTION_TYPE.I:
					sRow = m_dataSet.tblSection_I.Rows.Find(id);
					break
					;
				case MD_SECTION_TYPE.R:
					sRow = m_dataSet.tblSection_R.Rows.Find(id);
					break
					;
				case MD_SECTION_TYPE.S:
					sRow = m_dataSet.tblSection_S.Rows.Find(id);
					break
					;
				default:
					return 0;
			}

			if (sRow == null)
				return 0;

			try
			{
				return (double)sRow[data];
			}
			catch
			{
			}
			return 0;
		}

		public int GetNodeNumber(string id)
		{
			var mRow = m_dataSet.tblNode.Rows.Find(id);
			if (mRow == null)
				return 0;
			// Convert.ToInt32 accepts a numeric string or a number, so a name such as "12" gives
			// 12.
			return Convert.ToInt32(mRow["name"]);
		}



		/// <summary>
		/// se is the column name to read. The callers below pass "sNodeId" or "eNodeId".
		/// </summary>
		public string GetMemberNode(string id, string se)
		{
			var mRow = m_dataSet.tblMember.Rows.Find(id);
			if (mRow == null)
				return null;
			return (string)mRow[se];
		}

		public List<string> GetMemberNodes(string id)
		{
			string filter = string.Format("memberID = '{0}'", (id ?? string.Empty).Replace("'", "''"));
			var ndRows = m_dataSet.tblNode.Select(filter);
			return this.MakeList(ndRows, "id");
		}

		/// <summary>
		/// Chains two lookups: the member row gives its start node id, and the node row gives that
		/// node's numeric name.
		/// </summary>
		public int GetMemberStartNode(string id)
		{
			string nid = GetMemberNode(id, "sNodeId");
			return GetNodeNumber(nid);
		}

		public int GetMemberEndNode(string id)
		{
			string nid = GetMemberNode(id, "eNodeId");
			return GetNodeNumber(nid);
		}

		public string GetMemberStartNodeId(string id)
		{
			return GetMemberNode(id, "sNodeId");
		}

		public string GetMemberEndNodeId(string id)
		{
			return GetMemberNode(id, "eNodeId");
		}

		public string GetNodeConstraint(string id)
		{
			var mRow = m_dataSet.tblNode.Rows.Find(id);
			if (mRow == null)
				return null;
			return (string)mRow["constraintId"];
		}

		public int GetConstraintData(string id, string data)
		{
			var cRow = m_dataSet.tblConstraint.Rows.Find(id);
			if (cRow == null)
				return 0;
			// data names the column to read, and that column's value must be a boxed int for the
			// cast to succeed.
			return (int)cRow[data];
		}






		/// <summary>
		/// General settings are read by position from the first row, using columns 0 through 6 in
		/// the order of these getters.
		/// </summary>
		internal string GetT3lName()
		{
			return m_dataSet.tblGeneralInfo[0][0].ToString();
		}

		internal string GetAjfDir()
		{
			return m_dataSet.tblGeneralInfo[0][1].ToString();
		}

		internal double GetGammaM0()
		{
			return (double)m_dataSet.tblGeneralInfo[0][2];
		}

		internal double GetGammaM1_buckling()
		{
			return (double)m_dataSet.tblGeneralInfo[0][3];
		}

		internal double GetGammaM1_class4()
		{
			return (double)m_dataSet.tblGeneralInfo[0][4];
		}

		internal double GetGammaM2()
		{
			return (double)m_dataSet.tblGeneralInfo[0][5];
		}

		internal double GetGammaMw()
		{
			return (double)m_dataSet.tblGeneralInfo[0][6];
		}

		/// <summary>
		/// Performs the same lookup as GetMemberItemResultsFilePath.
		/// </summary>
		internal string GetResPath(string parentId)
		{
			var mRow = m_dataSet.tblParentMember.Rows.Find(parentId);
			if (mRow == null)
				return null;

			return (string)mRow["res_path"];
		}
	}
}
