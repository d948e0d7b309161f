/*
 * Maps a type to its default item and lets other code read and set those defaults. A set that is
 * not marked silent raises OnDefaultItemLoudlyChanged. As an observer it keeps the map in step
 * with the model: removing a section or material drops the entry whose value equals its ID, a
 * rename of either kind rewrites the matching value to the new name, and opening a document clears
 * every default.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using BuildingKernel;
using BuildingShell;
using BuildingStruct.Section;

namespace CyteRen.Classes {
 internal class DefaultContainer: IDefaultContainer, IObserver
  {
   
    private Hashtable m_HashDefault; 
    public DefaultContainer()
	{
      m_HashDefault = new Hashtable();
	}

    public object GetDefaultItem(Type type)
    {
      // The Hashtable indexer yields null for a type that has no default.
      return m_HashDefault[type];
    }

    public void SetDefaultItem(Type type, Object ob, bool silent)
    {
      // A type with no current value goes through Add, and a known type has its value overwritten.
      if (m_HashDefault[type] == null)
        m_HashDefault.Add(type, ob);
      else
        m_HashDefault[type] = ob;

      // Passing silent true updates the map without notifying subscribers.
      if (!silent)  //need redraw!
      {
        if (OnDefaultItemLoudlyChanged != null) 
           OnDefaultItemLoudlyChanged(this, new EventArgs());
      }

    }

    #region Event from IDefaultContainer
    public event EventHandler OnDefaultItemLoudlyChanged;
    #endregion

    #region IObserver Members

    public void NotifyAdded(object component){}

    public void NotifyRemoved(object component)
    {
      //remove the default entry that refers to the removed section or material, if exists...
      if (component is SectionTypeBase)
        RemoveFromHash((component as SectionTypeBase).ID);
      if (component is MaterialBase)
        RemoveFromHash((component as MaterialBase).ID);
    }

    void RemoveFromHash(string id)
    {
      object obKey = null;
      // Values are cast to string, so each stored default is expected to be a string ID. When
      // several types map to the same ID, only the last one found is removed per call.
      foreach (Object ob in m_HashDefault.Keys)
        if ((string)m_HashDefault[ob] == id)
          obKey = ob;

      if (obKey != null)
        m_HashDefault.Remove(obKey);
    }

    public void NotifyModified(object obj) {}

    public void NotifyMove(object component) { }

    public void NotifySelected(object selected, bool redraw) { }

    public void NotifyOpen() {
      // Opening a document drops every default, so nothing carries over between documents.
      m_HashDefault.Clear();
    }

    public void NotifyRename(string oldName, string newName, System.Type typeOfObject)    
    {
      // Only renames of material or section types are considered; values are compared through
      // ToString, and only the last matching entry takes the new name.
      if (typeof(MaterialBase).IsAssignableFrom(typeOfObject) ||
          typeof(SectionTypeBase).IsAssignableFrom(typeOfObject) )
      {
        object obKey = null;
        foreach (Object ob in m_HashDefault.Keys)
          if (m_HashDefault[ob].ToString() == oldName)
            obKey = ob;

        if (obKey != null)
          m_HashDefault[obKey] = newName;
      }
    }

    #endregion
  }
}
