/*
 * Models a concrete beam cross-section described by the dimensions bw, h, bf, b2 and hf plus a
 * cover, and reports its height, upper width and cover to the ConcreteProfile base. Every public
 * setter goes through setIfValid, which writes the new value, checks the whole profile with
 * assertValid and restores the old value if a rule fails. Both constructors, Centralize and
 * deserialization assign fields directly and skip those checks. Serialization is versioned, with
 * cover added at version 1.1. Equals compares all six values, while DimEquals leaves cover out.
 */
using System;
using BasicEnums;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles
{
    [Serializable]
  public class ConcreteProfileTAU:ConcreteProfile,ISerializable
  {
      private double
          bw,
          h,
          bf,
          b2,
          hf,
          cover;


      /// <summary>
      /// Only cover gets a default here; the constructors call this after the dimensions are set.
      /// </summary>
      private void _defaultVals()
      {
          cover = 25; //default cover = 25mm;
      }

      #region Override Methods

      override public double ProfileHeight()
      {
          return h;
      }

      override public double ProfileUpperWidth()
      {
          return bw;
      }

      override public double ProfileCover()
      {
          return cover;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Cover is checked against bw, hf, h and bf: with bw = 200, a cover of 150 fails because 300
      /// &gt; 200, and the old cover is kept.
      /// </summary>
      public double Cover { get { return cover; } set { setIfValid(ref cover, value); } }
      public double Bw { get { return bw; } set { setIfValid(ref bw, value);  } }
      public double H  { get { return h; } set { setIfValid(ref h, value); } }
      public double Bf { get { return bf; } set { setIfValid(ref bf, value); } }
      public double B2
      {
          get { return b2; }
          set { setIfValid(ref b2, value); }
      }
      public double B1
      {
          // B1 is derived, not stored: with the defaults bf = 600, bw = 200 and b2 = 50, B1 = 350.
          get { return bf - bw - b2; }
          set
          {
              // Setting B1 really sets b2 to bf - bw - B1, so with the defaults B1 = 100 gives b2
              // = 300. No rule checks b2, so a negative result is accepted.
              double tempb2 = bf - bw - value;
              setIfValid(ref b2, tempb2);
          }
      }
    
      public double Hf
      {
          get { return hf; }
          set { setIfValid(ref hf, value); }
      }

      /// <summary>
      /// The candidate value has to be in the field first, because assertValid reads the fields and
      /// not an argument. A failed check silently keeps the previous value, and the caller is not
      /// told.
      /// </summary>
      private void setIfValid(ref double destination, double value)
      {
          double temp = destination;
          destination = value;
          if (!assertValid())
              destination = temp;
      }

      /// <summary>
      /// The rules are h &gt;= hf and 2*cover no larger than bw, hf, h or bf. b2 is never checked.
      /// With the defaults and cover 25, 50 is within 200, 300, 400 and 600.
      /// </summary>
      private bool assertValid()
      {
          if (h < hf) return false;
          if(2*cover>bw) return false;
          if( 2*cover>hf) return false;
          if (2 * cover > h) return false;
          if (2 * cover > bf) return false;
          return true;
      }


      #endregion

      #region Constructors
      /// <summary>
      /// bm is stored as bf, and no rule is checked on these values.
      /// </summary>
      public ConcreteProfileTAU(string name, double bm, double bw, double b2, double h, double hf):base(name)
      {
          bf = bm;
          this.bw = bw;
          this.b2 = b2;
          this.h = h;
          this.hf = hf;


          _defaultVals();
      }

      public ConcreteProfileTAU(string name):base(name)
      {
          bf = 600;
          bw = 200;
          b2 = 50;
          h = 400;
          hf = 300;
          _defaultVals();
      }
      #endregion

      #region Save/Load
      protected ConcreteProfileTAU(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
          // Versions are compared as strings, not numbers, and any version that sorts after "1.1"
          // is rejected.
          string version = info.GetString("ConcreteProfileTAUVersion");
          if (String.Compare(version, "1.1") > 0) throw new Exception("Invalid ConcreteProfileTAUVersion File Version!");

          bf = info.GetDouble("bf");
          bw = info.GetDouble("bw");
          b2 = info.GetDouble("b2");
          h = info.GetDouble("h");
          hf = info.GetDouble("hf");

          // Files from before 1.1 have no cover entry, so they get the default of 25.
          if (String.Compare(version, "1.1") >= 0)
          {
              cover = info.GetDouble("cover");
          }
          else
          {
              _defaultVals();
          }
      }

      public override void GetObjectData(SerializationInfo info, StreamingContext context)
      {
          base.GetObjectData(info, context);
          info.AddValue("ConcreteProfileTAUVersion", "1.1");
          info.AddValue("bf", bf);
          info.AddValue("b2", b2);
          info.AddValue("bw", bw);
          info.AddValue("h", h);
          info.AddValue("hf", hf);
          info.AddValue("cover", cover);
      }
      #endregion
      public static bool operator ==(ConcreteProfileTAU c1, ConcreteProfileTAU c2)
      {
          // The casts to object stop the null checks from calling this operator again.
          if ((object)c1 == null) return (object)c2 == null;
          return c1.Equals(c2);
      }

      public static bool operator !=(ConcreteProfileTAU c1, ConcreteProfileTAU c2)
      {
          return !(c1 == c2);
      }

      public override bool Equals(object obj)
      {
          if ((object)this == null && obj == null)
              return true;

          if ((object)this == null)
              return false;

          if (obj == null)
              return false;

          if (obj is ConcreteProfileTAU)
          {
              ConcreteProfileTAU sec = obj as ConcreteProfileTAU;
              if (sec.h != h) return false;
              if (sec.hf != hf) return false;
              if (sec.bw != bw) return false;
              if (sec.bf != bf) return false;
              if (sec.b2 != b2) return false;
              if (sec.Cover != this.Cover) return false;
              return true;
          }
          return false;
      }

   

      /// <summary>
      /// Same as Equals but ignores cover, so two profiles with equal dimensions and different
      /// covers match here.
      /// </summary>
      public override bool DimEquals(object obj)
      {
          if (obj is ConcreteProfileTAU)
          {
              ConcreteProfileTAU sec = obj as ConcreteProfileTAU;
              if (sec.h != h) return false;
              if (sec.hf != hf) return false;
              if (sec.bw != bw) return false;
              if (sec.bf != bf) return false;
              if (sec.b2 != b2) return false;
              return true;
          }
          return false;
          
      }

    
      /// <summary>
      /// Places b2 at half the leftover width, so B1 equals b2: with the defaults b2 = (600 - 200)
      /// / 2 = 200. This bypasses the validation.
      /// </summary>
      public void Centralize()
      {
          b2 = (bf - bw) / 2;
      }

  
  }
}
