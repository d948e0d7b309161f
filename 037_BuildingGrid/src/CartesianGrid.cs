/*
 * Stores one spacing array per axis for a grid whose points and lines are held by the base Grid
 * and filled in by a builder. It checks the spacings against a length tolerance and serializes
 * them with the base data. On load it recomputes MaxX/MaxY/MaxZ as the origin plus the summed
 * spacings, then rounds spacings and maxima to a load tolerance. Clone builds a new grid on the
 * same spacing arrays and copies the line and point arrays with Array.Clone, which is shallow, so
 * the GridLine and GridPoint objects are shared.
 */
using System;
using System.Runtime.Serialization;
using BuildingGeometry;
using BuildingKernel;
using Math = System.Math;

namespace BuildingGrid
{
	[Serializable()]
	public class CartesianGrid : Grid, ISerializable, ICloneable
	{
		/// <summary>
		/// Entry i is the gap between point i and point i+1 along X, so an array of n entries spans
		/// n+1 points.
		/// </summary>
		private double[] DistancesX;
		private double[] DistancesY;
		private double[] DistancesZ;

		/// <summary>
		/// These return the stored array itself, so writing into the result changes this grid's
		/// spacing directly.
		/// </summary>
		public double[] DistancesX_get { get { return DistancesX; } }
		public double[] DistancesY_get { get { return DistancesY; } }
		public double[] DistancesZ_get { get { return DistancesZ; } }

        /// <summary>
        /// The arrays are kept by reference; CartesianGridBuilder passes its own arrays, so edits
        /// made through the builder reach this grid too.
        /// </summary>
        public CartesianGrid(string name, MediatorBase inMediator, 
						     double[] DistancesX, double[] DistancesY, double[] DistancesZ,
                             int LinesX, int LinesY, int LinesZ, bool isBasic)
            : base(name, inMediator, LinesX, LinesY, LinesZ, isBasic)
        {
            this.DistancesX = DistancesX;
            this.DistancesY = DistancesY;
            this.DistancesZ = DistancesZ;
        }

		/// <summary>
		/// Returns false at the first spacing on any axis that is below the comparison tolerance,
		/// which also catches zero and negative gaps; empty arrays pass.
		/// </summary>
		public override bool CheckValidity()
		{
			double[] distances;
		
			// Pass 1 checks X, pass 2 checks Y and pass 3 checks Z.
			for (int i = 1; i <= 3; i++)
			{
				if (i == 1) distances = DistancesX;
				else if (i == 2) distances = DistancesY;
				else distances = DistancesZ;

				foreach (double distance in distances) 
					if (distance < BuildingMath.Geometry._Comparison_Len_Tolerance ) 
						return false;
			}
			return true;
		}

		public IPoint GetOrigin( )
		{
			return (gridPoints[0,0,0]);
		}

		public double GetRotationAngleZ( )
		{
			double[] angles = new double[3];
			angles = GetRotationAngles( );
			return angles[2];
		}

		/// <summary>
		/// Only the Z angle is derived, from getAngles()[0] of the X-direction lines
		/// GridLines1[i,0,0] that have non-zero length, and the last such line wins. If anything
		/// throws, the angles set so far are returned.
		/// </summary>
		private double[] GetRotationAngles( )
		{
			double[] angles = new double[3];

			angles[0] = angles[1] = angles[2] = 0; // rotation angles of the grid's x,y,z axes of the  Cartesian Grid
			try
			{
				Line VLine = new Line();
				if (this.GridLines1.Length > 0)
				{
					for(int i = 0;i<this.LinesX;i++)
					{
						if (GridLines1[i,0,0].Length() > 0) 
						{
							Line aTestLine = GridLines1[i,0,0];
							double [] angleAround_Z_Axe = aTestLine.getAngles();
							double angle = angleAround_Z_Axe[0];
							angles[2] = angle;
						}
					}
				}
				// The X and Y angles are always reported as zero.
				angles[0] = angles[1] = 0.0;
			}
			catch (Exception) { }
			return angles;
		}

		/// <summary>
		/// Base data is written first, then a version tag and the three arrays under the keys that
		/// the protected constructor reads back.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			//set the Version order number
			info.AddValue("CartesianGridVersion","1.0");

			info.AddValue("distancesX", DistancesX);
			info.AddValue("distancesY", DistancesY);
			info.AddValue("distancesZ", DistancesZ);
		}

		/// <summary>
		/// Arrays are restored only when the stored version string compares at or above "1.0".
		/// </summary>
		protected CartesianGrid(SerializationInfo info, StreamingContext context)
            : base(info,context)
		{
			//Get the version
			string aux = info.GetString("CartesianGridVersion");

			//Cartesian Grid
			if(string.Compare(aux, "1.0" ) >= 0)   
			{
				DistancesX = (double[])info.GetValue("distancesX", typeof(double[]));
				DistancesY = (double[])info.GetValue("distancesY", typeof(double[]));
				DistancesZ = (double[])info.GetValue("distancesZ", typeof(double[]));

				//now rearrange our data
				double[] maxes = getMax();
				MaxX = maxes[0];
				MaxY = maxes[1];
				MaxZ = maxes[2];

				int i = 0;
				for (i = 0; i < DistancesX.Length; i++)
					DistancesX[i] = Math.Round(DistancesX[i], BuildingMath.Geometry._Decimals_Len_Load_Tolerance);
				for (i = 0; i < DistancesY.Length; i++)
					DistancesY[i] = Math.Round(DistancesY[i], BuildingMath.Geometry._Decimals_Len_Load_Tolerance);
				for (i = 0; i < DistancesZ.Length; i++)
					DistancesZ[i] = Math.Round(DistancesZ[i], BuildingMath.Geometry._Decimals_Len_Load_Tolerance);

				MaxX = Math.Round(MaxX, BuildingMath.Geometry._Decimals_Len_Load_Tolerance);
				MaxY = Math.Round(MaxY, BuildingMath.Geometry._Decimals_Len_Load_Tolerance);
				MaxZ = Math.Round(MaxZ, BuildingMath.Geometry._Decimals_Len_Load_Tolerance);
			}
		}

		// used to setup maximums when no data has been initialized (serialization)
		internal void SetupMaxes()
		{
			double[] maxes = getMax();
			MaxX = maxes[0];
			MaxY = maxes[1];
			MaxZ = maxes[2];
		}

		/// <summary>
		/// Each maximum is the origin coordinate plus the first Lines spacings on that axis.
		/// Example: origin X 1.0, LinesX 2, DistancesX {2.0, 3.0}, giving MaxX 6.0.
		/// </summary>
		private double[] getMax()
		{
			double[] maxes = new double[3];
			maxes[0] = this[0,0,0].X;
			maxes[1] = this[0,0,0].Y;
			maxes[2] = this[0,0,0].Z;

			for (int i = 0; i < LinesX; i++) maxes[0] += DistancesX[i];
			for (int i = 0; i < LinesY; i++) maxes[1] += DistancesY[i];
			for (int i = 0; i < LinesZ; i++) maxes[2] += DistancesZ[i];

			return maxes;
		}

        public override object Clone()
        {
            // The clone receives the same spacing arrays, not copies, so spacing edits on either
            // grid show in both.
            CartesianGrid cgclone = new CartesianGrid
                ( Name, 
                  Mediator, 
                  this.DistancesX_get,
                  this.DistancesY_get,
                  this.DistancesZ_get,
                  this.LinesX,
                  this.LinesY,
                  this.LinesZ,
                  this.IsBasicGrid
                );
            if (this.GridLines1 != null)
                cgclone.GridLines1 = (GridLine[, ,])this.GridLines1.Clone();
            if (this.GridLines2 != null)
                cgclone.GridLines2 = (GridLine[, ,])this.GridLines2.Clone();
            if (this.GridLines3 != null)
                cgclone.GridLines3 = (GridLine[, ,])this.GridLines3.Clone();
            if (this.GridPoints != null)
                cgclone.GridPoints = (GridPoint[,,])this.GridPoints.Clone();
            return cgclone;
        }
	}
}
