/*
 * Reads steel section data from the database in the directory given by DirectoriesManager and
 * turns it into SteelProfile objects or single attribute values. Each lookup opens its own
 * SectionsDBAccess on the path captured at construction. GetProfile checks ProfileExists first and
 * otherwise falls back to GetSomeProfile. Both paths end in InternalGetProfile, which picks the
 * profile class by catalog type. Instance hands out one shared adapter, created on first use.
 */
using System;
using System.Collections.Generic;
using EC3.Tools;
using VELRANEX.SectionsDBAccess;
using BuildingKernel;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
  /// <summary>
  /// Simple Factory pattern
  /// </summary>
  public class SteelProfileAdapter : ISteelProfileAdapter
  {
    private static ISteelProfileAdapter instance;

    /// <summary>
    /// Read once in the constructor, so later changes to the directory setting do not reach an
    /// existing adapter.
    /// </summary>
    private string input_path;

    public SteelProfileAdapter()
    {
      input_path = DirectoriesManager.Instance.DirSectionProfiles;
    }

    public bool ProfileExists(string name, string type)
    {
      var input_conn = new SectionsDBAccess(input_path);
      var data = input_conn.FindSection(type, name);

      return data != null;
    }

    public List<string> GetListOfSectionsNames(string type)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    /// <summary>
    /// The keys read depend on the family: the catalogs mapped to SteelProfileIRolled use H, b, tw,
    /// tf and r, the CHS and SHS types use d and t, and RHS uses H, b and t. A type outside the
    /// switch yields null even when the section exists.
    /// </summary>
    private SteelProfile InternalGetProfile(string name, string type)
    {
      var input_conn = new SectionsDBAccess(input_path);
      var data = input_conn.FindSection(type, name);

      SteelProfile sp = null;

      switch (type)
      {
        case "HEA":
        case "IPE":
        case "IPE_A":
        case "IPE_R":
        case "HD":
        case "HEA_A":
        case "HEB":
        case "HEM":
        case "UB":
        case "UC":
        case "W":
        case "IUC":
          sp = new SteelProfileIRolled(type, name, (double)data.GetValueFor("H"),
            (double)data.GetValueFor("b"), (double)data.GetValueFor("tw"),
            (double)data.GetValueFor("tf"), (double)data.GetValueFor("r"));
          break;
        case "CHS":
        case "CHSF":
          sp = new SteelProfileCHS(type, name, (double)data.GetValueFor("d"),
            (double)data.GetValueFor("t"));
          break;
        case "RHS":
        case "RHSF":
          // The last two constructor arguments are passed as 0 for both RHS and SHS.
          sp = new SteelProfileRHS(type, name, (double)data.GetValueFor("H"),
            (double)data.GetValueFor("b"), (double)data.GetValueFor("t"), 0, 0);
          break;
        case "SHS":
        case "SHSF":
          sp = new SteelProfileSHS(type, name, (double)data.GetValueFor("d"),
            (double)data.GetValueFor("t"), 0, 0);
          break;
        default:
          break;
      }

      return sp;
    }

    /// <summary>
    /// The fallback can return a profile from a different catalog than the one requested. It
    /// returns null if the database is empty or if the first catalog's type has no case in
    /// InternalGetProfile.
    /// </summary>
    public SteelProfile GetProfile(string name, string catalog)
    {
      if (ProfileExists(name, catalog))
        return InternalGetProfile(name, catalog);

      return GetSomeProfile();
    }

    private SteelProfile GetSomeProfile()
    {
      var input_conn = new SectionsDBAccess(input_path);

      var catalogs = input_conn.GetCatalogNames();

      if (catalogs.Length == 0)
        return null;

      // Only the first catalog is tried; an empty first catalog yields null even if other catalogs
      // hold sections.
      var sections = input_conn.GetCatalogSectionNames(catalogs[0]);
      if (sections.Length == 0)
        return null;

      return InternalGetProfile(sections[0], catalogs[0]);
    }

    public double GetProfileAttribute(string type, string name, string attribute)
    {
      var input_conn = new SectionsDBAccess(input_path);

      var data = input_conn.FindSection(type, name);
      // Returns the raw database value, unscaled, unlike the enum overload.
      return (double)data.GetValueFor(attribute);
    }

    public double GetProfileAttribute(string type, string name, ProfileAttribute attribute)
    {
      // An enum value without a case leaves the key empty and the multiplier at 1, and that empty
      // key is passed on to the lookup.
      string att = "";
      double multiplier = 1;
      switch (attribute)
      {
        case ProfileAttribute.Ax:
          // The scale factor is 10 per power of length: areas ×1E2, section moduli ×1E3, second
          // moments ×1E4 and Iw ×1E6. A stored Ax of 53.8 comes back as 5380.
          multiplier = 1E2;
          att = "Ax";
          break;
        case ProfileAttribute.Ay:
          multiplier = 1E2;
          att = "Ay";
          break;
        case ProfileAttribute.Az:
          multiplier = 1E2;
          att = "Az";
          break;
        case ProfileAttribute.Ix:
          multiplier = 1E4;
          att = "Ix";
          break;
        case ProfileAttribute.Iy:
          multiplier = 1E4;
          att = "Iy";
          break;
        case ProfileAttribute.Wely:
          multiplier = 1E3;
          att = "Wely";
          break;
        case ProfileAttribute.Welz:
          multiplier = 1E3;
          att = "Welz";
          break;
        case ProfileAttribute.Wply:
          multiplier = 1E3;
          att = "Wply";
          break;
        case ProfileAttribute.Wplz:
          multiplier = 1E3;
          att = "Wplz";
          break;
        case ProfileAttribute.Iw:
          multiplier = 1E6;
          att = "Iw";
          break;
        case ProfileAttribute.Iz:
          multiplier = 1E4;
          att = "Iz";
          break;
        // Buckling factors and z are returned as stored.
        case ProfileAttribute.BUCKLING_FACTOR_Y:
          att = "ay";
          break;
        case ProfileAttribute.BUCKLING_FACTOR_Z:
          att = "az";
          break;
        case ProfileAttribute.Iyp:
          multiplier = 1E4;
          att = "Iyp";
          break;
        case ProfileAttribute.z:
          att = "z";
          break;
        case ProfileAttribute.h:
          // The height key follows the same family split as InternalGetProfile: d for the SHS and
          // CHS types, H for everything else.
          switch (type)
          {
            case "RHS":
            case "RHSF":
              att = "H";
              break;
            case "SHS":
            case "SHSF":
            case "CHS":
            case "CHSF":
              att = "d";
              break;
            default:
              att = "H";
              break;
          }
          break;
        default:
          break;
      }
      return GetProfileAttribute(type, name, att) * multiplier;
    }

    public static ISteelProfileAdapter Instance
    {
      get
      {
        // Created on first access and then reused for every later call.
        if (instance == null)
          instance = new SteelProfileAdapter();
        return instance;
      }
    }
  }
}
