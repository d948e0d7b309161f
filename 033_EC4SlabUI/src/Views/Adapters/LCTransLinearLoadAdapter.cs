/*
 * Binds the transverse linear loads of one loading case to an editable table and sends each cell
 * edit to the matching TransLinearLoad. FillTable loads the rows and records the case in r_LC,
 * which Add, Remove and ColumnChanging rely on afterwards. Rows are tied to loads by name alone.
 * Unlike the long linear table, position is a single point and b_con_long is shown and edited
 * directly.
 */
namespace EC4_Slab_UI.Views.Adapters
{
   using System;
   using System.Data;

   using Global_Classes;
   using EC4_Slab.Construction_Data_Structure.Leaf_Children;
   using EC4_Slab.Construction_Data_Structure.Composite_Children;
   using EC4_Slab.EC4SlabApp;

   public class LCTransLinearLoadAdapter : LCChildAdapterBase
   {
      #region Constructor(s)
      public LCTransLinearLoadAdapter(EC4SlabApplication SlabApp, LoadingCase lc)
         : base(SlabApp, lc)
      {
         // Captions here must equal the strings ColumnChanging compares against, including both
         // literal b(con…) captions.
         m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
         m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
         m_Table.AddColumn(Res.GetString("NAME_FORCE"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
         m_Table.AddColumn("b(con.long)", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
         m_Table.AddColumn("b(con.trans)", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

         // The name column is the key, so the table refuses duplicate names and name lookups stay
         // unambiguous.
         m_Table.PrimaryKey = new DataColumn[] { m_Table.Table.Columns[0] };
      }
      #endregion Constructor(s)


      #region Add() and Remove()
      public override void Add()
      {
         if (r_LC != null)
         {
            // The TransLinear container is selected first so Create adds there; the new load must
            // then be the selected object, as the reads below assume.
            r_SlabApp.Document.Construction.Select(r_LC.TransLinear, true);
            r_SlabApp.Create();

            // Name and position come from the selected object directly, while Height and both
            // b_con values need the cast to TransLinearLoad.
            m_Table.AddRow(r_SlabApp.Document.Construction.Selected.Name,
                           r_SlabApp.Document.Construction.Selected.Position.X,
                           ((TransLinearLoad)r_SlabApp.Document.Construction.Selected).Height,
                           ((TransLinearLoad)r_SlabApp.Document.Construction.Selected).b_con_long,
                           ((TransLinearLoad)r_SlabApp.Document.Construction.Selected).b_con_trans);
            r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
         }
      }

      public override void Remove()
      {
         if (r_SelectedRow != null && r_LC != null)
         {
            // Stops after deleting the first load named like the selected row; if none matches,
            // table and selection are untouched.
            for (int index = 0; index < r_LC.TransLinear.NumberOfChildren; index++)
            {
               if (r_LC.TransLinear[index].Name == (string)r_SelectedRow[0])
               {
                  r_SlabApp.Document.Construction.Select(r_LC.TransLinear[index], true);
                  r_SlabApp.DeleteSelected();
                  m_Table.RemoveRow(r_SelectedRow);
                  // After the deletion the first remaining row is selected, or null when the table
                  // is empty.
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
         // BeginLoadData holds back notifications, index upkeep and constraints while the table is
         // cleared and refilled.
         m_Table.Table.BeginLoadData();
         m_Table.Clear();
         // The case is stored even when null, giving an empty table that Add and Remove then skip.
         r_LC = inC;
         if (inC != null)
         {
            for (int index = 0; index < inC.TransLinear.NumberOfChildren; index++)
            {
               string strname = ((TransLinearLoad)inC.TransLinear[index]).Name;
               double dpos = ((TransLinearLoad)inC.TransLinear[index]).Position.X;
               double dqz = ((TransLinearLoad)inC.TransLinear[index]).Height;
               double dbv = ((TransLinearLoad)inC.TransLinear[index]).b_con_long;
               double dbu = ((TransLinearLoad)inC.TransLinear[index]).b_con_trans;

               m_Table.AddRow(strname, dpos, dqz, dbv, dbu);
            }
         }

         m_Table.Table.EndLoadData();
         SelectFirstRow();
      }
      #endregion Fill Table


      #region Event Handling
      protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
      {
         TransLinearLoad trload = null;
         // Without a break the last matching name wins; if no load matches, the edit reaches the
         // model not at all.
         for (int index = 0; index < r_LC.TransLinear.NumberOfChildren; index++)
         {
            if (r_LC.TransLinear[index].Name == (string)args.Row[0])
            {
               trload = (TransLinearLoad)r_LC.TransLinear[index];
            }
         }

         if (trload != null)
         {
            r_SlabApp.Document.Construction.Select(trload, true);
            if (args.Column.Caption == Res.GetString("NAME_NAME"))
            {
               trload.SetName((string)args.ProposedValue);
               // SetName may settle on another name; copying it into ProposedValue keeps the cell
               // and the model the same.
               if (trload.Name != (string)args.ProposedValue)
               {
                  args.ProposedValue = trload.Name;
               }
            }
            else if (args.Column.Caption == Res.GetString("NAME_POSITION"))
            {
               // Position edits set X only, with Y and Z fixed at 0.
               trload.SetPosition(new Vector(Convert.ToDouble(args.ProposedValueInternal), 0, 0));
            }
            else if (args.Column.Caption == Res.GetString("NAME_FORCE"))
            {
               trload.SetHeight(Convert.ToDouble(args.ProposedValueInternal));
            }
            else if (args.Column.Caption == "b(con.long)")
            {
               // Unlike the long linear adapter, b_con_long here is a plain width, not derived
               // from the position.
               trload.Setb_con_long(Convert.ToDouble(args.ProposedValueInternal));
            }
            else if (args.Column.Caption == "b(con.trans)")
            {
               trload.Setb_con_trans(Convert.ToDouble(args.ProposedValueInternal));
            }

            // Once a field is set, the change is committed, the table accepts it and the mediator
            // tells the other views.
            trload.CommandHandler.Commit();
            m_Table.AcceptChanges();
            r_SlabApp.Document.Construction.Mediator.NotifyModification();
         }
      }
      #endregion
   }
}
