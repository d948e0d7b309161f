/*
 * Derives cross-section values of a ConcreteProfile from its outline. A ConcreteProfileVisitor
 * supplies 2D points. All but the last point are copied into Y and Z arrays, and the outline is
 * shifted so that neither coordinate is negative. Shoelace-style sums over the closed polygon then
 * give the area, the first moments and the second moments, with signs flipped when the vertex
 * order is clockwise. All values are computed once in the constructor, and GetProfileAttribute
 * returns them.
 */
namespace BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter {
  using System;
  using System.Collections.Generic;

  // This class is created to get out of a "concreteProfileObject" its characteristic values:
  // _profileHeight, _profileArea, _profileMomentOfInertia, ....
  //
  // To do this the vertices of the concrete profile are collected by a visitor.
  // The user uses the ConcreteProfileAdapter as a normal 
  // value holder (this is why this is an adapter)
  public class _Obsolete_ConcreteProfileAdapter {

    // Profile attributes:
      private double Ax;
      private double Ay;
      private double Az;
      private double Ix;
      private double Iy;
      private double Iz;
      private double h;   //height

    // Support attributes:
      private ConcreteProfile _profile;
      /// <summary>
      /// Vertex coordinates after the shift. The calculation methods read only these arrays.
      /// </summary>
      private double[] Ycoor;
      private double[] Zcoor;

    /// <summary>
    /// All values are computed eagerly here, so later changes to the profile are not reflected.
    /// </summary>
    public _Obsolete_ConcreteProfileAdapter(ConcreteProfile inprof) {
      _profile = inprof;
      generate();
    }
    
    // This function assumes x coordinateis zero allways
    private void generate() {
      Ax = Ay =Az = Ix = Iy = Iz = h = 0;

      // Height comes directly from the profile, not from the vertices.
      h = _profile.ProfileHeight();
      
      ConcreteProfileVisitor _profileVisitor = new ConcreteProfileVisitor(true);
      _profileVisitor.Visit(_profile);
      IList<BasicOperations.Point2D.Point2D> nodeArr =  _profileVisitor.GeneratedData;

      // For example, 5 visited points give 4 vertices. The last point is not used, and the closing
      // edge is added by each calculation instead.
      int num = nodeArr.Count-1;
      Ycoor = new double[num];
      Zcoor = new double[num];
      double miny=0;
      double minz=0;
      for (int i=0; i<num;i++) {
        Ycoor[i]=nodeArr[i].X;
        Zcoor[i]=nodeArr[i].Y;
        // The minimums start at 0, so only negative coordinates move them.
        if(Ycoor[i]<miny) miny=Ycoor[i];
        if(Zcoor[i]<minz) minz=Zcoor[i];
      }
      for (int i=0; i<num;i++) {
        // Both axes are shifted whenever either minimum is negative, and Math.Abs(0) leaves an
        // unaffected axis unchanged. For example, (-1,-2), (1,-2), (1,2), (-1,2) become (0,0),
        // (2,0), (2,4), (0,4).
        if(miny<0||minz<0) {
          Ycoor[i]+=Math.Abs(miny);
          Zcoor[i]+=Math.Abs(minz);
        }
      }
      _calculateSectionArea();
      _calculateAyz();
      _calculateI();
    }

    /// <summary>
    /// Any attribute not listed falls through to a return value of 0.
    /// </summary>
    public double GetProfileAttribute(ProfileAttribute attribute) {
      switch (attribute) {
        case ProfileAttribute.Ax: return Ax;
        case ProfileAttribute.Ay: return Ay;
        case ProfileAttribute.Az: return Az;
        case ProfileAttribute.h:  return h;
        case ProfileAttribute.Ix: return Ix;
        case ProfileAttribute.Iy: return Iy;
        case ProfileAttribute.Iz: return Iz;
      }
      return 0;
    }

    /// <summary>
    /// For the shifted 2×4 rectangle, the cross terms are 0, 8, 8, 0, so ABS is 16. Ay = (4·8 +
    /// 2·8)/6 = 8 (area 8 times centroid y 1), and Az = (4·8 + 8·8)/6 = 16 (centroid z 2).
    /// </summary>
    private void _calculateAyz()
    {
      int l = Ycoor.Length; 
      double Ay = 0,Az = 0, ABS=0;
      for (int i=0;i<l-1;i++) {
        ABS += (Ycoor[i]*Zcoor[i+1] - Ycoor[i+1]*Zcoor[i]);
        Ay += (1.0/ 6.0)* ( (Ycoor[i] + Ycoor[i+1])*(Ycoor[i]*Zcoor[i+1] - Ycoor[i+1]*Zcoor[i]) );
        Az += (1.0 / 6.0) * ((Zcoor[i] + Zcoor[i + 1]) * (Ycoor[i] * Zcoor[i + 1] - Ycoor[i + 1] * Zcoor[i]));
      }
      ABS += (Ycoor[l-1]*Zcoor[0] - Ycoor[0]*Zcoor[l-1]);
      Ay += (1.0/ 6.0)* ( (Ycoor[l-1] + Ycoor[0])*(Ycoor[l-1]*Zcoor[0] - Ycoor[0]*Zcoor[l-1]) );
      Az += (1.0 / 6.0) * ((Zcoor[l - 1] + Zcoor[0]) * (Ycoor[l - 1] * Zcoor[0] - Ycoor[0] * Zcoor[l - 1]));
        // A negative ABS means clockwise vertices. Both moments are negated so the result does not
        // depend on vertex order.
        if (ABS < 0) {
          Ay = - Ay;
          Az = - Az;
        }
      this.Ay = Ay;
      this.Az = Az;
    }

    /// <summary>
    /// Gives half the summed cross terms, 16/2 = 8 for the rectangle. A negative result from
    /// clockwise order is made positive.
    /// </summary>
    private void _calculateSectionArea()
    {
      int l = Ycoor.Length; 
      double AA = 0;
      for (int i=0;i<l-1;i++) {
        AA += 0.5*(Ycoor[i]*Zcoor[i+1] - Ycoor[i+1]*Zcoor[i]);
      }
      AA += 0.5*(Ycoor[l-1]*Zcoor[0] - Ycoor[0]*Zcoor[l-1]);
      if(AA < 0) {
        double BB;
        BB = Math.Abs(AA); AA = BB;
      }
      Ax = AA;
    }

    // calculate inertia moments  
    private void _calculateI()
    {
      // Moments are taken about the shifted axes, not the centroid. For the rectangle, Iy =
      // ((16)·8 + (48)·8)/12 ≈ 42.67, which equals 2·4³/3.
      int l = Ycoor.Length;
      double Iy = 0,Iz = 0,Iyz = 0,AA=0;
      for (int i=0;i<l-1;i++) {
        AA += Ycoor[i]*Zcoor[i+1] - Ycoor[i+1]*Zcoor[i];
        Iy += (1.0/12.0)*( Math.Pow(Zcoor[i],2)+Zcoor[i]*Zcoor[i+1]+ Math.Pow(Zcoor[i+1],2) )*((Ycoor[i]*Zcoor[i+1]) - (Ycoor[i+1]*Zcoor[i]));
        Iz += (1.0/12.0)*( Math.Pow(Ycoor[i],2)+Ycoor[i]*Ycoor[i+1]+ Math.Pow(Ycoor[i+1],2) )*((Ycoor[i]*Zcoor[i+1]) - (Ycoor[i+1]*Zcoor[i]));
        Iyz += (1.0/24.0)*( Ycoor[i]*Zcoor[i+1]+2*Ycoor[i]*Zcoor[i]+2*Ycoor[i+1]*Zcoor[i+1]+Ycoor[i+1]*Zcoor[i])*((Ycoor[i]*Zcoor[i+1]) - (Ycoor[i+1]*Zcoor[i]));
      }
      AA += Ycoor[l-1]*Zcoor[0] - Ycoor[0]*Zcoor[l-1];
      Iy += (1.0/12.0)*( Math.Pow(Zcoor[l-1],2)+Zcoor[l-1]*Zcoor[0]+ Math.Pow(Zcoor[0],2) )*((Ycoor[l-1]*Zcoor[0]) - (Ycoor[0]*Zcoor[l-1]));
      Iz += (1.0/12.0)*( Math.Pow(Ycoor[l-1],2)+Ycoor[l-1]*Ycoor[0]+ Math.Pow(Ycoor[0],2) )*((Ycoor[l-1]*Zcoor[0]) - (Ycoor[0]*Zcoor[l-1]));
      Iyz += (1.0/24.0)*( Ycoor[l-1]*Zcoor[0]+2*Ycoor[l-1]*Zcoor[l-1]+2*Ycoor[0]*Zcoor[0]+Ycoor[0]*Zcoor[l-1])*((Ycoor[l-1]*Zcoor[0]) - (Ycoor[0]*Zcoor[l-1]));
        // Clockwise order flips the sign of all three sums, so they are negated.
        if (AA < 0) {
          Iy = - Iy;
          Iz = - Iz;
          Iyz = - Iyz;
        }
      // Ix receives the product term Iyz, and the local sums overwrite the fields of the same
      // names.
      this.Ix=Iyz;this.Iz=Iz;this.Iy=Iy;
    }
  }
}
