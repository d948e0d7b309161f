/*
 * Presents the long linear loads of one loading case as an editable table and writes each cell
 * edit back to the model. FillTable rebuilds the rows and stores the case in r_LC, which Add,
 * Remove and ColumnChanging then work on. Rows and loads are paired only by name. Each load is
 * shown by its start, its end (start plus b_con_long), its Height and b_con_trans.
 */
namespace EC4_Slab_UI.Views.Adapters
{
   using System;
   using System.Data;

   using Global_Classes;
   using EC4_Slab.Construction_Data_Structure;
   using EC4_Slab.Construction_Data_Structure.Leaf_Children;
   using EC4_Slab.Construction_Data_Structure.Composite_Children;
   using EC4_Slab.EC4SlabApp;

   public class LCLongLinearLoadAdapter : LCChildAdapterBase
   {
      #region Constructor(s)
      public LCLongLinearLoadAdapter(EC4SlabApplication SlabApp, LoadingCase lc)
         : base(SlabApp, lc)
      {
         // The captions also act as identifiers: ColumnChanging picks the field to update by
         // comparing captions with these same resource strings and literals, so a change here
         // needs the same change there.
         m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
         m_Table.AddColumn(Res.GetString("NAME_POSITION_A"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
         m_Table.AddColumn(Res.GetString("NAME_POSITION_B"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
         m_Table.AddColumn(Res.GetString("NAME_FORCE"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
         m_Table.AddColumn("b(con.trans)", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

         // Keying on the name column keeps names unique in the table, which the name lookups below
         // depend on.
         m_Table.PrimaryKey = new DataColumn[] { m_Table.Table.Columns[0] };
      }
      #endregion Constructor(s)


      #region Add() and Remove()
      public override void Add()
      {
         if (r_LC != null)
         {
            // The container must be selected before Create; the cast below expects Create to leave
            // the new load selected.
            r_SlabApp.Document.Construction.Select(r_LC.LongLinear, true);
            r_SlabApp.Create();

            LongLinearLoad llload = (LongLinearLoad)(r_SlabApp.Document.Construction.Selected);

            // Column B is the end point: a load at X = 2 with b_con_long = 3 shows 5.
            m_Table.AddRow(llload.Name, llload.Position.X, llload.b_con_long + llload.Position[0], llload.Height, llload.b_con_trans);
            r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
         }
      }

      public override void Remove()
      {
         if (r_SelectedRow != null && r_LC != null)
         {
            // Only the first load whose name matches is deleted; with no match, table and
            // selection stay as they were.
            for (int index = 0; index < r_LC.LongLinear.NumberOfChildren; index++)
            {
               if (r_LC.LongLinear[index].Name == (string)r_SelectedRow[0])
               {
                  r_SlabApp.Document.Construction.Select(r_LC.LongLinear[index], true);
                  r_SlabApp.DeleteSelected();
                  m_Table.RemoveRow(r_SelectedRow);
                  // The selection falls back to the first remaining row, or null once the table is
                  // empty.
                  if (m_Table.Table.Rows.Count > 0)
                  {
                     r_SelectedRow = m_Table.Table.Rows[0];
                  }
                  else
                  {
                     r_SelectedRow = null;
                  }
                  return;
               }
            }
         }
      }
      #endregion Add() and Remove()


      #region Fill Table
      public override void FillTable(LoadingCase inC)
      {
         // BeginLoadData suspends notifications, index upkeep and constraints while the rows are
         // rebuilt.
         m_Table.Table.BeginLoadData();
         m_Table.Clear();
         r_LC = inC;
         if (inC != null)
         {
            for (int index = 0; index < inC.LongLinear.NumberOfChildren; index++)
            {
               string strname = ((LongLinearLoad)inC.LongLinear[index]).Name;
               double dpos = ((LongLinearLoad)inC.LongLinear[index]).Position.X;
               double dpos_end = ((LongLinearLoad)inC.LongLinear[index]).b_con_long + ((LongLinearLoad)inC.LongLinear[index]).Position[0];
               double dqz = ((LongLinearLoad)inC.LongLinear[index]).Height;
               double dbv = ((LongLinearLoad)inC.LongLinear[index]).b_con_trans;

               m_Table.AddRow(strname, dpos, dpos_end, dqz, dbv);
            }
         }

         m_Table.Table.EndLoadData();
         SelectFirstRow();
      }
      #endregion Fill Table


      #region Event Handling
      protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
      {
         LongLinearLoad llload = null;
         // The loop has no break, so the last load with a matching name is used; with no match the
         // edit is not passed on.
         for (int index = 0; index < r_LC.LongLinear.NumberOfChildren; index++)
         {
            if (r_LC.LongLinear[index].Name == (string)args.Row[0])
            {
               llload = (LongLinearLoad)r_LC.LongLinear[index];
            }
         }

         if (llload != null)
         {
            r_SlabApp.Document.Construction.Select(llload, true);
            if (args.Column.Caption == Res.GetString("NAME_NAME"))
            {
               llload.SetName((string)args.ProposedValue);
               // SetName may keep another name than proposed; writing it back keeps the row equal
               // to the model.
               if (llload.Name != (string)args.ProposedValue)
               {
                  args.ProposedValue = llload.Name;
               }
            }
            else if (args.Column.Caption == Res.GetString("NAME_POSITION_A"))
            {
               // Moving the start keeps the end fixed: X = 2 and b_con_long = 3 (end 5) moved to 1
               // give length 3 + (2 − 1) = 4, still ending at 5.
               double l = llload.b_con_long + (llload.Position.X - Convert.ToDouble(args.ProposedValueInternal));
               llload.SetLengthAndPos(l, new Vector(Convert.ToDouble(args.ProposedValueInternal), 0, 0));
            }
            else if (args.Column.Caption == Res.GetString("NAME_POSITION_B"))
            {
               // Editing the end changes only the length, measured from the current start: X = 2
               // and end 6 give b_con_long = 4.
               llload.Setb_con_long(Convert.ToDouble(args.ProposedValueInternal) - llload.Position.X);
            }
            else if (args.Column.Caption == Res.GetString("NAME_FORCE"))
            {
               llload.SetHeight(Convert.ToDouble(args.ProposedValueInternal));
            }
            else if (args.Column.Caption == "b(con.trans)")
            {
               llload.Setb_con_trans(Convert.ToDouble(args.ProposedValueInternal));
            }

            // Every handled edit is committed to the model, accepted in the table and announced
            // through the mediator.
            llload.CommandHandler.Commit();
            m_Table.AcceptChanges();
            r_SlabApp.Document.Construction.Mediator.NotifyModification();
         }
      }
      #endregion
   }
}
