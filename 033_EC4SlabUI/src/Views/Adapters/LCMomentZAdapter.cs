/*
 * Lists the Z moments of one loading case in an editable table of name, position and moment, and
 * passes each cell edit on to the matching MomentZ. FillTable loads the rows and sets r_LC; Add,
 * Remove and ColumnChanging then act on that case and do nothing useful before it is set. A row
 * and its moment are linked only through the name in column 0.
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

   public class LCMomentZAdapter : LCChildAdapterBase
   {
      #region Constructor(s)
      public LCMomentZAdapter(EC4SlabApplication SlabApp, LoadingCase lc)
         : base(SlabApp, lc)
      {
         // ColumnChanging recognises columns by these captions, so they must match the strings
         // compared there.
         m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
         m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
         m_Table.AddColumn(Res.GetString("NAME_MOMENT_Z"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UMOMENT);

         // A name primary key stops two rows sharing a name, which the lookups by name need.
         m_Table.PrimaryKey = new DataColumn[] { m_Table.Table.Columns[0] };
      }
      #endregion Constructor(s)


      #region Add() and Remove()
      public override void Add()
      {
         if (r_LC != null)
         {
            // Create adds to the selected container and is expected to leave the new moment
            // selected for the cast below.
            r_SlabApp.Document.Construction.Select(r_LC.MomentZ, true);
            r_SlabApp.Create();

            MomentZ momZ = (MomentZ)(r_SlabApp.Document.Construction.Selected);

            m_Table.AddRow(momZ.Name, momZ.Position.X, momZ.Moment);
            // The appended row becomes the current selection.
            r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
         }
      }

      public override void Remove()
      {
         if (r_SelectedRow != null && r_LC != null)
         {
            // Deletes the first moment named like the selected row and stops; if no name matches,
            // nothing changes.
            for (int index = 0; index < r_LC.MomentZ.NumberOfChildren; index++)
            {
               if (r_LC.MomentZ[index].Name == (string)r_SelectedRow[0])
               {
                  r_SlabApp.Document.Construction.Select(r_LC.MomentZ[index], true);
                  r_SlabApp.DeleteSelected();
                  m_Table.RemoveRow(r_SelectedRow);
                  // Selection moves to the first row left, or to null when none remain.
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
         // Loading inside BeginLoadData and EndLoadData defers notifications and constraint checks
         // until all rows are in.
         m_Table.Table.BeginLoadData();
         m_Table.Clear();
         // A null case leaves the table empty, and Add and Remove then do nothing.
         r_LC = inC;
         if (inC != null)
         {
            for (int index = 0; index < inC.MomentZ.NumberOfChildren; index++)
            {
               string strname = ((MomentZ)inC.MomentZ[index]).Name;
               double dpos = ((MomentZ)inC.MomentZ[index]).Position.X;
               double dmom = ((MomentZ)inC.MomentZ[index]).Moment;

               m_Table.AddRow(strname, dpos, dmom);
            }
         }

         m_Table.Table.EndLoadData();
         SelectFirstRow();
      }
      #endregion Fill Table


      #region Event Handling
      protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
      {
         MomentZ Mz = null;
         // No break: the last moment with a matching name is taken, and an unmatched row is not
         // written to the model.
         for (int index = 0; index < r_LC.MomentZ.NumberOfChildren; index++)
         {
            if (r_LC.MomentZ[index].Name == (string)args.Row[0])
            {
               Mz = (MomentZ)r_LC.MomentZ[index];
            }
         }

         if (Mz != null)
         {
            r_SlabApp.Document.Construction.Select(Mz, true);
            if (args.Column.Caption == Res.GetString("NAME_NAME"))
            {
               Mz.SetName((string)args.ProposedValue);
               // If the model keeps another name, the proposed value is replaced so the cell shows
               // it.
               if (Mz.Name != (string)args.ProposedValue)
               {
                  args.ProposedValue = Mz.Name;
               }
            }
            else if (args.Column.Caption == Res.GetString("NAME_POSITION"))
            {
               // Only the X coordinate is editable; Y and Z are reset to 0.
               Mz.SetPosition(new Vector(Convert.ToDouble(args.ProposedValueInternal), 0, 0));
            }
            else if (args.Column.Caption == Res.GetString("NAME_MOMENT_Z"))
            {
               Mz.SetMoment(Convert.ToDouble(args.ProposedValueInternal));
            }

            // The change is committed, the table marked unchanged and other views notified.
            Mz.CommandHandler.Commit();
            m_Table.AcceptChanges();
            r_SlabApp.Document.Construction.Mediator.NotifyModification();
         }
      }
      #endregion
   }
}
