/*
 * Turns the active slab of a Construction into meshed data: sections, members with their nodes,
 * and per-loading-case lists of distributed and concentrated loads. GenerateSections should run
 * before GenerateMembers, because PopulateMember finds a member's section by matching a region's
 * Section_ID against the names in that array and stores the array index. GenerateMembers collects
 * node coordinates from supports, region boundaries and load positions, builds one member per gap,
 * then merges short members and splits long ones. The two load generators each return one array
 * per loading case and share the input loads between them by b_con_long, loading phase and
 * position. All methods read r_Construction.ActiveSlab when called and keep no other state.
 */
using System;
using System.Collections;
using EC4.BaseTypes;
using Global_Classes;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Composite_Children;

using EC4_Slab.Meshed_Data_Structure;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Section;
namespace EC4_Slab.Kernel_Internals
{
	/// <summary>
	/// Holds only a reference to the Construction, so a single instance can be re-pointed through
	/// RConstruction and reused. Every result reflects the slab's state at the moment of the call.
	/// </summary>
	public class Mesher
	{
		#region struct sector_struct
		/// <summary>
		/// One run of consecutive section regions that share a section ID, clipped to the span of a
		/// load. FillSectorList builds these and the distributed-load helpers read them.
		/// </summary>
		private struct sector_strct
		{
			public string ID;						
			public double StartPos;
			public double EndPos;
		}
		#endregion

		/// <summary>
		/// Source of every slab, section and load this class reads. Nothing here checks it for
		/// null, so each public method needs it set first.
		/// </summary>
		private Construction r_Construction;
		/// <summary>
		/// Write-only. Replacing the construction affects every later call, because no results are
		/// cached.
		/// </summary>
		public Construction RConstruction
		{
			set{ r_Construction = value;}
		}

		#region Constructors
		/// <summary>
		/// Keeps the reference without copying it, so later edits to the Construction show up in
		/// the next generation call.
		/// </summary>
		public Mesher(Construction rConstruction)
		{	
			r_Construction = rConstruction;
		}
		#endregion Constructors
		
		#region GetNodes
		/// <summary>
		/// Returns the member boundaries as Length+1 coordinates: each member's start, then the
		/// last member's end. For members [0,2] and [2,5] it returns {0, 2, 5}. The array must hold
		/// at least one member, and members are taken to be contiguous because only start nodes are
		/// read after the first.
		/// </summary>
		public double[] GetNodesFromMemberArray(ref Meshed_Data_Structure.Member[] members)
		{
			double [] n = new double[members.Length+1];
			for (int i=0; i<members.Length;i++)
			{			
				n[i] = members[i].StartNode.Coordinate;
			}
			// The closing coordinate comes from the last member's end node, since the loop above
			// reads start nodes only.
			n[members.Length] = members[members.Length-1].EndNode.Coordinate;
			return n;
		}
		#endregion GetNodes

		#region GenerateDistributedLoads

		#region FillSectorList

		/// <summary>
		/// Splits the interval [xstart, xend] into sectors, one per run of adjacent regions that
		/// share a Section_ID, and appends them to arRes. Example with regions A=[0,4) and B=[4,10)
		/// and the interval [3,6]: A adds 1 to the running end, giving sector {3,4,A}; B adds 2,
		/// giving {4,6,B}.
		/// </summary>
		private void FillSectorList(ArrayList arRegions,double xstart, double xend,ArrayList arRes)
		{
			Slab _Slab = r_Construction.ActiveSlab;
			// The loop bound comes from the slab's region count, while the entries are read from
			// arRegions. The two must match in size.
			int count_ = _Slab.SectionRegions.NumberOfChildren;

			int ind_start=-1;
			int ind_end=-1;
			int i;

			// Regions are walked in list order, and the running end below assumes that consecutive
			// entries lie next to each other along the slab.
			for (i=0;i<count_;i++)
			{
				SectionRegion sr_= (SectionRegion)(arRegions[i]);
				double _start_ = sr_.Position.X;
				double _end_ = sr_.Position.X + sr_.Length;

				// The start test is half-open on the right, so an xstart that sits exactly on a
				// boundary belongs to the region that begins there.
				if ( (_start_ <=xstart)&&(xstart < _end_))
				{
					ind_start = i;
				}

				// The end test is half-open on the left, so an xend on a boundary stays in the
				// region that ends there. The break stops the search at the first match.
				if ( (_start_ < xend)&&(xend <= _end_))
				{
					ind_end = i;
					break;
				}
			}

			double start;
			double end;
			// The first sector takes the ID of the region that contains xstart.
			string act_id = ((SectionRegion)(arRegions[ind_start])).Section_ID;
			
			// start and end both begin at xstart, and end then grows by each region's overlap with
			// the interval.
			start = end = xstart;

			sector_strct s;

			for (int j=ind_start;j<=ind_end;j++)
			{
				SectionRegion sr_= (SectionRegion)(arRegions[j]);
				// An ID change closes the open sector at the current end. The new sector then
				// starts where the old one stopped, so the sectors leave no gap.
				if (sr_.Section_ID != act_id)
				{
					s.StartPos = start;
					s.EndPos = end;
					s.ID = act_id;
					arRes.Add(s);
					
					act_id = sr_.Section_ID;
					start = end;
				}
				
				// Adds the overlap of this region with [xstart, xend], which is the smallest of
				// the interval length, the distance from xstart to the region end, the region
				// length, and the distance from the region start to xend. For region B=[4,10) and
				// interval [3,6] these are 3, 7, 6 and 2, so 2 is added.
				end+=Math.Min(Math.Min(xend-xstart,sr_.Position.X+sr_.Length -xstart),
				Math.Min(sr_.Length,xend - sr_.Position.X));
				
			}
			
			// The last open sector is always appended, so a non-empty interval yields at least one
			// sector.
			s.StartPos = start;
			s.EndPos = end;
			s.ID = act_id;
			arRes.Add(s);
			
		}
		#endregion

		#region BalconyExists
		/// <summary>
		/// Returns false when any support stands at the slab end being asked about: X == 0 for
		/// left, X == Length for right. Otherwise it returns true. Both comparisons are exact
		/// floating-point equality.
		/// </summary>
		private bool BalconyExists(bool left)
		{
			Slab s0lab = r_Construction.ActiveSlab;
			int supCount = s0lab.Supports.NumberOfChildren;
			for (int i=0; i<supCount; i++)
			{
				if (((Support)(s0lab.Supports[i])).Position.X == 0.0)
					if (left)
						return false;
				if (((Support)(s0lab.Supports[i])).Position.X == s0lab.Length)
					if (!left)
						return false;
			}
			return true;
		}
		#endregion

		#region transverse rib.calculations 
		
		/// <summary>
		/// Computes ConcreteHeight − ISheet_H + hf for the named section. With 0.12, 0.05 and 0.01
		/// this gives 0.08. The load helpers use this value to widen the spread dimensions in the
		/// after-concrete phase.
		/// </summary>
		private double Hc1_plus_Hf(string sectype)
		{
			double ret = ((SectionType)(r_Construction.Sections[sectype])).ConcreteHeight
				- ((SectionType)(r_Construction.Sections[sectype])).ISheet_H
				+ ((SectionType)(r_Construction.Sections[sectype])).hf;
			return ret;
		}

		#endregion transverse rib.calculations

		#region AddDistToDist
		/// <summary>
		/// Turns one distributed load into one trapezoidal line load per sector it crosses. Each
		/// end value is the load's height at that position times bwe + bwc of the sector's own
		/// section, so a section change inside the load yields separate pieces.
		/// </summary>
		private void AddDistToDist(ArrayList arRegions,DistributedLoad currentLoad, ArrayList arDistr)
		{
			double xstart,xend;
			xstart = xend = currentLoad.Position.X;
			xend += currentLoad.Length;
			ArrayList arSectors = new ArrayList();

			FillSectorList(arRegions,xstart,xend,arSectors);
			double bwe,bwc,width,hc1_hf;
			NewDistributedLoad nd;
			foreach (sector_strct sector_ in arSectors)
			{
				bwe = ((SectionType)(r_Construction.Sections[sector_.ID])).ISheet_bwe;
				bwc = ((SectionType)(r_Construction.Sections[sector_.ID])).ISheet_bwc;
				
				// The width is taken per sector, so a load across two sections is scaled
				// differently on each side of the boundary.
				width = bwe + bwc;

				nd = new NewDistributedLoad();
				nd.StartPos = sector_.StartPos;
				nd.EndPos = sector_.EndPos;
				// With GetHeightAt(3) = 2 and a width of 0.6, StartLoad is 1.2. The end uses the
				// height at the sector's end, which keeps a linear variation in the load.
				nd.StartLoad = currentLoad.GetHeightAt(sector_.StartPos) * width;
				nd.EndLoad = currentLoad.GetHeightAt(sector_.EndPos) * width;

				arDistr.Add(nd);
			}
		}
		#endregion

		#region AddSimpleConcToDistr

		/// <summary>
		/// Spread length of a concentrated load for a section given by name. It is b_con_long +
		/// 2·Hc1_plus_Hf, capped so that the spread, centred on the load, fits between both slab
		/// ends.
		/// </summary>
		private double BconLong_(ConcentratedLoad currentLoad, string sectype)
		{
			Slab _slab = r_Construction.ActiveSlab;

			double hc1_hf = Hc1_plus_Hf(sectype);
			// The caps 2x and 2(L−x) keep the half-spread no larger than the distance to either
			// end. With L=6, x=0.1, b_con_long=0.2 and a value of 0.08 the candidates are 0.36,
			// 0.2 and 11.8, so the result is 0.2.
			double bconlong_ = Math.Min(Math.Min(currentLoad.b_con_long + 2*hc1_hf ,2 * currentLoad.Position.X), 
				2*(_slab.Length - currentLoad.Position.X));
			return bconlong_;
		}

		/// <summary>
		/// Same formula as the string overload, but with the widening value passed in. The
		/// combined-load path needs this, because it supplies a reduced value.
		/// </summary>
		private double BconLong_(ConcentratedLoad currentLoad, double hc1_hf)
		{
			Slab _slab = r_Construction.ActiveSlab;

			double bconlong_ = Math.Min(Math.Min(currentLoad.b_con_long + 2*hc1_hf, 2 * currentLoad.Position.X), 
				2*(_slab.Length - currentLoad.Position.X));
			return bconlong_;
		}

		/// <summary>
		/// Adds one uniform line load for a concentrated load whose spread stays within a single
		/// section type. The patch is centred on the load and clipped to [0, slab length].
		/// </summary>
		private void AddSimpleConcToDistr(string sectype,ConcentratedLoad currentLoad, ArrayList arDistr, 
			bool after)
		{
			Slab _slab = r_Construction.ActiveSlab;

			double l = _slab.Length;
			double hc1_hf = 0;

			double load,width;
			double height,bconlong,bcontrans;
			
			double bwe = ((SectionType)(r_Construction.Sections[sectype])).ISheet_bwe;
			double bwc = ((SectionType)(r_Construction.Sections[sectype])).ISheet_bwc;

			// After concreting, both spread dimensions are widened by Hc1_plus_Hf on each side,
			// and the length is capped by the slab ends through BconLong_.
			if (after)
			{
				hc1_hf = Hc1_plus_Hf(sectype);
				bcontrans = currentLoad.b_con_trans + 2 * hc1_hf;
				bconlong = this.BconLong_(currentLoad, hc1_hf);
				
				// The intensity is turned into a pressure over the spread area and then multiplied
				// by the smaller of the section width and the spread width. With intensity 10,
				// bconlong 0.5 and bcontrans 0.4 the pressure is 50; with width 0.6 the load is 50
				// × 0.4 = 20.
				height = currentLoad.Intensity / (bconlong * bcontrans);
				load = height * Math.Min(bwc + bwe, bcontrans);
			}
			else
			{
				bcontrans = currentLoad.b_con_trans;
				bconlong = currentLoad.b_con_long;
				
				// A zero transverse dimension would divide by zero, so that case falls to the
				// branch below, which spreads the intensity over the length only.
				if (bcontrans != 0)
				{
					height = currentLoad.Intensity /  (bconlong * bcontrans);
					load = height *
						Math.Min(bwc + bwe, bcontrans);
				}
				else
				{
					// This line needs b_con_long to be non-zero. GenerateNewDistributedLoads skips
					// before-phase loads with b_con_long <= 0 before calling here.
					load = currentLoad.Intensity / (bconlong);
				}
			}
			
			// Centre the patch on the load, then clip it to the slab. In the before phase bconlong
			// is not capped by the ends, so clipping can shorten the patch.
			double start = currentLoad.Position.X - bconlong / 2;
			double end = start + bconlong;
			start = Math.Max(0,start);
			end = Math.Min(l,end);

			NewDistributedLoad nd = new NewDistributedLoad();
			nd.StartPos = start;
			nd.EndPos = end;
			nd.StartLoad = nd.EndLoad = load;

			arDistr.Add(nd);
		}
		#endregion
		#region AddCombinedConcentratedLoad2Distribution
		/// <summary>
		/// Splits one concentrated load at the support xsup into two uniform pieces, left and
		/// right. Each piece is scaled by the width of the section on its own side, and the same
		/// pressure is used on both sides.
		/// </summary>
		private void AddCombinedConcToDistr(string lsectype, string rsectype, double xsup, double hc1_hf_red, ConcentratedLoad currentLoad, ArrayList arDistr, bool after)
		{
			Slab _slab = r_Construction.ActiveSlab;
			double l = _slab.Length;
			// bcontrans is widened by the reduced value in both phases. The before-phase caller
			// passes 0, so there it stays at b_con_trans.
			double bcontrans = currentLoad.b_con_trans + 2 * hc1_hf_red;
			double load, height;
			double bconlong;

			// After concreting, the spread length also uses the reduced value and is capped at
			// both slab ends.
			if (after)
			{
				bconlong = BconLong_(currentLoad, hc1_hf_red);
				height = currentLoad.Intensity / (bconlong * bcontrans);
			}
			else
			{
				bconlong = currentLoad.b_con_long;
				if (bcontrans != 0)
				{
					height = currentLoad.Intensity / (bconlong * bcontrans);
				}
				else
				{
					height =  0;
				}
			}
			
			double start_, l1, end1, start1, l2, end2, start2;
			// l1 is the part of the spread left of the support, measured from the unclipped start.
			// With x=2.1, bconlong=0.4 and xsup=2.0: start_=1.9, l1=0.1, l2=0.3, giving pieces
			// [1.9,2.0] and [2.0,2.3].
			start_ = currentLoad.Position.X - bconlong / 2;			
			l1 = xsup - start_;
			end1 = xsup;
			l2 = bconlong - l1;

			// The left start is clipped at 0, and the right length is limited by the slab end
			// after the support.
			start_ = Math.Max((double)0, start_);
			l2 = Math.Min(l - end1, l2);

			start1 = start_;
			start2 = end1;
			
			
			double bwe,bwc;		
			bwe = ((SectionType)(r_Construction.Sections[lsectype])).ISheet_bwe;
			bwc = ((SectionType)(r_Construction.Sections[lsectype])).ISheet_bwc;

			// The condition is equivalent to after || bcontrans != 0. It uses the pressure form
			// when a transverse width exists, otherwise intensity per unit length.
			if ((after)||((!after)&&(bcontrans!=0)))
			{
				load = height * Math.Min(bwc + bwe, bcontrans);
			}
			else
			{
				load = currentLoad.Intensity / bconlong;
			}

			NewDistributedLoad nd = new NewDistributedLoad();
			nd.StartPos =start1;
			nd.EndPos = start1 + l1;
			nd.StartLoad = nd.EndLoad = load;

			arDistr.Add(nd);

			// The right piece reads its widths from the right-hand section type, so the two sides
			// can carry different line loads.
			bwe = ((SectionType)(r_Construction.Sections[rsectype])).ISheet_bwe;
			bwc = ((SectionType)(r_Construction.Sections[rsectype])).ISheet_bwc;
		
			if ((after)||((!after)&&(bcontrans!=0)))
			{
				load = height * Math.Min(bwc + bwe, bcontrans);
			}
			else
			{
				load = currentLoad.Intensity / bconlong;
			}
			nd.StartPos = start2;
			nd.EndPos = start2 + l2;
			nd.StartLoad = nd.EndLoad = load;

			arDistr.Add(nd);
		}
		#endregion
		#region GetClosestSupport
		/// <summary>
		/// Returns the index of the support nearest to xpos, and its distance through mindist. A
		/// tie keeps the lower index because the test is strict. The slab must have at least one
		/// support, since Supports[0] is read unconditionally.
		/// </summary>
		private int GetClosestSupport(double xpos, ref double mindist)
		{
			Slab _slab = r_Construction.ActiveSlab;
			
			mindist = Math.Abs(xpos - (_slab.Supports[0]).Position.X);
			int index_ = 0;

			// Callers treat mindist == 0 as "the load lies exactly on this support".
			for (int i = 1; i < _slab.Supports.NumberOfChildren; i++)
			{
				double dist_ = Math.Abs(xpos - _slab.Supports[i].Position.X);
				if (dist_ < mindist)
				{
					mindist = dist_;
					index_ = i;
				}
			}
			return index_;
		}
		#endregion
		#region GetSectionTypeIndexes

		/// <summary>
		/// Finds the section regions on each side of a support. rIndx is the first region whose
		/// start equals the support's X exactly, and lIndx is the one before it. It reports either
		/// a single commontype or, when the two differ, diff with ltype and rtype.
		/// </summary>
		public void GetSectionTypeIndexes(ArrayList arRegions, int suppIndex,
				ref int lIndx, ref int rIndx , ref bool diff,ref string ltype, ref string rtype, ref string commontype)
		{
			Slab _slab = r_Construction.ActiveSlab;
			Support _support = (Support)(_slab.Supports[suppIndex]);
			
			//find left and right indexes
			rIndx = -1;
			lIndx = -1;

			int i;
			// The match is exact floating-point equality. A support that falls inside a region,
			// rather than on a boundary, finds no right region.
			for (i = 0;i<arRegions.Count;i++)
			{	
				SectionRegion reg_ = (SectionRegion)(arRegions[i]);
				if  (reg_.Position.X == _support.Position.X)
				{
					rIndx = i;
					break;
				}
			}
			// A support at the first region's start gives rIndx=0 and lIndx=−1. The branch below
			// then returns region 0's type as common.
			if (rIndx >= 0)
			{
				lIndx = rIndx - 1;
			}
			else
			{
				// When no region starts at the support, it is treated as lying after the last
				// region, so only the last region's type counts.
				lIndx = arRegions.Count - 1;
			}
			
			diff = false;
			ltype = "";
			rtype = "";
			// With only one side present, Max picks the index that exists and diff stays false.
			if ((lIndx == -1) || (rIndx == -1))
			{
				int k = (int) Math.Max(lIndx, rIndx);
				commontype =((SectionRegion)(arRegions[k])).Section_ID;
				return;
			}			
			
			// When the sides differ, commontype is left unwritten, so it keeps the caller's value.
			// The callers here pass "", and later test for that.
			if (((SectionRegion)arRegions[lIndx]).Section_ID != ((SectionRegion)arRegions[rIndx]).Section_ID)
			{
				
				diff =true;							
				ltype = ((SectionRegion)arRegions[lIndx]).Section_ID;
				rtype = ((SectionRegion)arRegions[rIndx]).Section_ID;
				return;
			}
			// Both sides have the same section, so a single type describes the support.
			commontype = ((SectionRegion)arRegions[rIndx]).Section_ID;
			
		}		
		#endregion
		#region AddConcToDist
	
		/// <summary>
		/// Spreads a concentrated load into distributed pieces. It decides whether the spread stays
		/// in one section or crosses the nearest support into a different section, and calls the
		/// simple or combined helper to match.
		/// </summary>
		private void AddConcToDist(ArrayList arRegions,ConcentratedLoad currentLoad, 
			ArrayList arDistr, bool after)
		{
			Slab _slab = r_Construction.ActiveSlab;
			
			string ID="";

			double mindist = 0;
			int suppIndex = GetClosestSupport(currentLoad.Position.X,ref mindist);

			Support supp = (Support)(_slab.Supports[suppIndex]);

			int rIndx=-1, lIndx=-1;
			string ltype="";
			string rtype="";			
			bool diff = false;
			
			GetSectionTypeIndexes(arRegions,suppIndex,
				ref lIndx,ref rIndx,ref diff,ref ltype,ref rtype,ref ID);
			

			// With the same section on both sides, the support position does not matter and a
			// single uniform patch is used.
			if (!diff)  
			{
				this.AddSimpleConcToDistr(ID, currentLoad, arDistr, after);				
			}			
			else
			{
				double cpos = currentLoad.Position.X;
				double spos = supp.Position.X;
				// The fallback type is the section on the load's side of the support. A load
				// exactly on the support counts as the left side.
				ID = ltype;
				if(cpos > spos)
				{
					ID = rtype;
				}
				// Before concreting, the load is split only when its unwidened spread strictly
				// straddles the support. Touching the support at an edge still gives a single
				// patch.
				if (!after)
				{
					if ( ((cpos - currentLoad.b_con_long / 2) 
						< (spos )) && ((cpos + currentLoad.b_con_long / 2) 
						> (spos)) )					
					{
						AddCombinedConcToDistr(ltype,rtype,spos,0,currentLoad, 
							arDistr,after);	
					}
					else
					{
						AddSimpleConcToDistr(ID, currentLoad, arDistr, after);				
					}
				}
				else
				{
					// l1 is the clear gap between the spread's near edge and the support, floored
					// at 0. With cpos=2.15, spos=2.0 and b_con_long=0.2, l1 = 0.15 − 0.1 = 0.05.
					double l1 = Math.Abs(cpos - spos) - currentLoad.b_con_long/2;					
					if (l1<0) l1 = 0;

					double hc1_hf_l = Hc1_plus_Hf(ltype);
					double hc1_hf_r = Hc1_plus_Hf(rtype);
					double hc1_hf_red;
					double lown = hc1_hf_l;
					double lother = hc1_hf_r;
					if (cpos > spos)
					{
						lother = hc1_hf_l;
						lown = hc1_hf_r;
					}
					// lown and lother are the widening values of the load's own side and of the
					// far side. With no gap the smaller of the two is used; otherwise the far
					// side's value is raised to at least l1, then capped by the own side.
					if (l1 == 0)
					{
						hc1_hf_red = Math.Min(hc1_hf_l,hc1_hf_r);
					}
					else
					{
						hc1_hf_red = Math.Min(lown,Math.Max(lother,l1));
					}
					// Splitting happens when the own-side widening reaches past the gap. In the
					// example, lown 0.08 > l1 0.05, so the combined path runs. At cpos=2.3, l1 is
					// 0.2 and the simple patch on the right section is used.
					if ((lown > l1)||(l1==0))
					{
						AddCombinedConcToDistr(ltype,rtype,spos,hc1_hf_red,currentLoad, 
							arDistr,after);	
					}
					else
					{
						AddSimpleConcToDistr(ID, currentLoad, arDistr, after);				
					}
				}
			}
		}		

		#endregion
		#region TransLin2Dist
		/// <summary>
		/// Same end-capped spread length as for concentrated loads, applied to a transverse linear
		/// load.
		/// </summary>
		private double BconLong_(TransLinearLoad currentLoad, double hc1_hf)
		{
			Slab _slab = r_Construction.ActiveSlab;

			double bconlong_ = Math.Min(Math.Min(currentLoad.b_con_long + 2*hc1_hf, 2 * currentLoad.Position.X), 
				2*(_slab.Length - currentLoad.Position.X));
			return bconlong_;
		}

		/// <summary>
		/// Transverse linear loads follow the concentrated scheme, but without widening the
		/// transverse dimension. Height is divided by the spread length only.
		/// </summary>
		private void AddSimpleTransToDistr(string sectype,TransLinearLoad currentLoad,ArrayList arDistr,
			bool after)
		{
		
			Slab _slab = r_Construction.ActiveSlab;

			double l = _slab.Length;
			double hc1_hf = 0;
			double h;
			double width;
			double bconlong,bcontrans;
			
			double bwe = ((SectionType)(r_Construction.Sections[sectype])).ISheet_bwe;
			double bwc = ((SectionType)(r_Construction.Sections[sectype])).ISheet_bwc;

			NewDistributedLoad nd = new NewDistributedLoad();

			bcontrans = currentLoad.b_con_trans;

			if (after)
			{
				hc1_hf = Hc1_plus_Hf(sectype);	
				bconlong = this.BconLong_(currentLoad, hc1_hf);
			}
			else
			{
				bconlong = currentLoad.b_con_long;
			}
			
			// Height over the spread length gives a value per unit length, which is then scaled by
			// the smaller of the section width and b_con_trans. A zero b_con_trans therefore gives
			// a zero load.
			h = currentLoad.Height / (bconlong);
			width =  h * Math.Min(bwc + bwe, bcontrans); 

			double start, end;
			
			start = currentLoad.Position.X - bconlong / 2;			
			end = start + bconlong;
			start = Math.Max(0,start);
			end = Math.Min(l,end);

			nd.StartPos = start;
			nd.EndPos = end;
			nd.StartLoad = nd.EndLoad = width;

			arDistr.Add(nd);
		}
		#endregion
		#region AddCombinedTransLin2Distribution
		/// <summary>
		/// Two-piece version of AddSimpleTransToDistr around the support xsup. The piece lengths
		/// are computed as in AddCombinedConcToDistr, and each piece uses its own section's width.
		/// </summary>
		private void AddCombinedTransToDistr(string lsectype, string rsectype, double xsup, double hc1_hf_red, TransLinearLoad currentLoad, ArrayList arDistr, bool after)
		{
			Slab _slab = r_Construction.ActiveSlab;
			double l = _slab.Length;

			double bcontrans = currentLoad.b_con_trans;
			double width, h;
			double bconlong;

			if (after)
			{
				bconlong = BconLong_(currentLoad,hc1_hf_red);
			}
			else
			{
				bconlong = currentLoad.b_con_long;
			}
			// Unlike the concentrated case, no zero check guards this division.
			// GenerateNewDistributedLoads drops before-phase loads with b_con_long <= 0 before
			// they reach here.
			h = currentLoad.Height / (bconlong);
			
			double start_, l1, end1, start1, l2, end2, start2;
			// With x=2.1, bconlong=0.4 and xsup=2.0 the pieces are [1.9,2.0] and [2.0,2.3], the
			// same as the concentrated example.
			start_ = currentLoad.Position.X - bconlong / 2;			
			l1 = xsup- start_;
			end1 = xsup;
			l2 = bconlong - l1;

			start_ = Math.Max((double)0, start_);
			l2 = Math.Min(l - end1, l2);

			start1 = start_;
			start2 = end1;
			
			double bwe,bwc;		
			
			bwe = ((SectionType)(r_Construction.Sections[lsectype])).ISheet_bwe;
			bwc = ((SectionType)(r_Construction.Sections[lsectype])).ISheet_bwc;
			
			width = h * Math.Min(bwc + bwe, bcontrans);				
			
			NewDistributedLoad nd = new NewDistributedLoad();
			nd.StartPos =start1;
			nd.EndPos = start1 + l1;
			nd.StartLoad = nd.EndLoad = width;

			arDistr.Add(nd);

			bwe = ((SectionType)(r_Construction.Sections[rsectype])).ISheet_bwe;
			bwc = ((SectionType)(r_Construction.Sections[rsectype])).ISheet_bwc;			
			
			width = h * Math.Min(bwc + bwe, bcontrans);				

			nd.StartPos = start2;
			nd.EndPos = start2 + l2;
			nd.StartLoad = nd.EndLoad = width;

			arDistr.Add(nd);
		}
		#endregion
		#region AddTransToDist
		/// <summary>
		/// Dispatches a transverse linear load to the simple or combined helper, using the same
		/// nearest-support and section-change rules as AddConcToDist.
		/// </summary>
		private void AddTransToDist(ArrayList arRegions,TransLinearLoad currentLoad, 
			ArrayList arDistr, bool after)
		{
			Slab _slab = r_Construction.ActiveSlab;
			
			string ID="";

			double mindist = 0;
			int suppIndex = GetClosestSupport(currentLoad.Position.X,ref mindist);

			Support supp = (Support)(_slab.Supports[suppIndex]);

			int rIndx=-1, lIndx=-1;
			string ltype="";
			string rtype="";			
			bool diff = false;
			
			GetSectionTypeIndexes(arRegions,suppIndex,
				ref lIndx,ref rIndx,ref diff,ref ltype,ref rtype,ref ID);
			

			if (!diff)   //if they have the same section type,it doesnt matter how is->
			{
				
				this.AddSimpleTransToDistr(ID, currentLoad, arDistr, after);
				
			}			
			else
			{
				
				double cpos = currentLoad.Position.X;
				double spos = supp.Position.X;
				ID = ltype;
				if(cpos > spos)
				{
					ID = rtype;
				}
				// Before concreting, the split is decided by whether b_con_long strictly straddles
				// the support.
				if (!after)
				{
					if ( ((cpos - currentLoad.b_con_long/2 ) 
						< (spos )) && ((cpos + currentLoad.b_con_long/2) 
						> (spos)) )
					{ 
						AddCombinedTransToDistr(ltype,rtype,spos,0,currentLoad, 
							arDistr,after);	
					}
					else
					{
						AddSimpleTransToDistr(ID, currentLoad, arDistr, after);				
					}
				}
				else // after
				{						
					// After concreting, the gap and reduced widening are worked out exactly as in
					// AddConcToDist, so the two dispatchers must be changed together.
					double l1 = Math.Abs(cpos - spos) - currentLoad.b_con_long/2;					
					if (l1<0) l1 = 0;

					double hc1_hf_l = Hc1_plus_Hf(ltype);
					double hc1_hf_r = Hc1_plus_Hf(rtype);
					double hc1_hf_red;

					double lown = hc1_hf_l;
					double lother = hc1_hf_r;
					if (cpos > spos)
					{
						lother = hc1_hf_l;
						lown = hc1_hf_r;
					}
					if (l1 == 0)
					{
						hc1_hf_red = Math.Min(hc1_hf_l,hc1_hf_r);
					}
					else
					{
						hc1_hf_red=Math.Min(lown,Math.Max(lother,l1));
					}										
					if ((lown > l1)||(l1==0))
					{
						AddCombinedTransToDistr(ltype,rtype,spos,hc1_hf_red,currentLoad, 
							arDistr,after);	
					}
					else
					{
						AddSimpleTransToDistr(ID, currentLoad, arDistr, after);				
					}
				}
			}
		}		
		#endregion

		#region AddLongLin2Dist
		/// <summary>
		/// Spreads a longitudinal linear load from Position.X over a length of b_con_long, section
		/// by section, as uniform line loads. Only the transverse scaling depends on the phase.
		/// </summary>
		private void AddLongLinToDist(ArrayList arRegions,LongLinearLoad currentLoad, 
			ArrayList arDistr, bool after)
		{
			double xstart,xend;
			xstart = xend = currentLoad.Position.X;
			// The load runs forward from its position and is not centred, unlike concentrated and
			// transverse loads.
			xend += currentLoad.b_con_long;
			ArrayList arSectors = new ArrayList();

			FillSectorList(arRegions,xstart,xend,arSectors);

			double h,hc_hf,bwe,bwc,width,height,bconlong;
			NewDistributedLoad nd;
				
			foreach (sector_strct sector_ in arSectors)
			{
				bwe = ((SectionType)(r_Construction.Sections[sector_.ID])).ISheet_bwe;
				bwc = ((SectionType)(r_Construction.Sections[sector_.ID])).ISheet_bwc;			
				
				if(after)
				{
					hc_hf = Hc1_plus_Hf(sector_.ID);
					// Post-composite, the transverse width is widened by hc1_hf on each side; it is
					// then both the divisor and the width cap.
					bconlong = currentLoad.b_con_trans + 2 * hc_hf;
					h = currentLoad.Height / bconlong;
					width = h * Math.Min(bwc + bwe, bconlong);				
				}	
				else
				{
					
					// Before concreting, the height is scaled by the covered share of the
					// transverse width. With Height 5, b_con_trans 1.0 and width 0.6 the result is
					// 3; a zero b_con_trans leaves the height unscaled.
					bconlong = currentLoad.b_con_trans;
					width = currentLoad.Height;
					if (bconlong != 0)
					{
					width = width * Math.Min(bwc + bwe, bconlong) / bconlong;
					}
				}
				nd = new NewDistributedLoad();
				nd.StartPos = sector_.StartPos;
				nd.EndPos = sector_.EndPos;
				nd.StartLoad = width;
				nd.EndLoad = width;

				arDistr.Add(nd);
			}
		}

		#endregion

		#region PublicFunctionForGeneratingDistributedLoads

		/// <summary>
		/// Builds one array of line loads per loading case, in the slab's case order, so an index j
		/// in the result refers to case j. It returns null when the slab has no supports, because
		/// the concentrated and transverse helpers need a nearest support.
		/// </summary>
		public NewDistributedLoad[][] GenerateNewDistributedLoads()
		{	
			Slab _slab = r_Construction.ActiveSlab;
			
			int supCount = _slab.Supports.NumberOfChildren;
			if (supCount == 0)
				return null;

			NewDistributedLoad[][] ndl;
			int loadingCaseCount = r_Construction.ActiveSlab.LoadingCases.NumberOfChildren;
			ndl = new NewDistributedLoad[loadingCaseCount][];
			ArrayList arList;

			ArrayList arRegions = _slab.Get_SortedRegions();

			for (int j = 0; j < loadingCaseCount; j++)
			{
				arList = new ArrayList();

				LoadingCase _loadingCase = (LoadingCase)(r_Construction.ActiveSlab.LoadingCases[j]);
				// Mirrored cases get an empty array here, so the positions in the result stay
				// aligned with the case list.
				if (_loadingCase.IsMirror == true)
				{
					ndl[j] = (NewDistributedLoad[])arList.ToArray(typeof(NewDistributedLoad));
					continue;
				}

				// A case is after-phase only for AFTER_CONCRETE_APPLICATION; every other value
				// takes the before-phase paths.
				bool after_ = _loadingCase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
						
				int count2;
				count2 = _loadingCase.Distributed.NumberOfChildren;
				for (int i = 0; i< count2; i++)
				{
					DistributedLoad dl = (DistributedLoad)(_loadingCase.Distributed[i]);
					AddDistToDist(arRegions,dl,arList);
				}

				count2 = _loadingCase.Concentrated.NumberOfChildren;

				for (int i = 0; i < count2; i++)
				{
					ConcentratedLoad cl = (ConcentratedLoad)(_loadingCase.Concentrated[i]);
					// Concentrated loads whose spread would leave the slab, or that sit exactly on
					// either end, are not distributed.
					if  ((cl.Position.X - cl.b_con_long/2 ) < 0)
					{
						continue;
					}
					if  ((cl.Position.X + cl.b_con_long/2 ) > r_Construction.ActiveSlab.Length)
					{
						continue;
					}
					if (cl.Position.X == 0)
					{
						continue;
					}
					if (cl.Position.X == r_Construction.ActiveSlab.Length)
					{
						continue;
					}
					// In the after phase, automatic loads and loads with both dimensions zero are
					// skipped here. GenerateNewConcentratedLoads emits the zero-length ones as
					// point values.
					if (after_==true)
					{

						if (cl.IsAutomatic==true)
						{
							continue;
						}
						if (cl.b_con_long==0&&cl.b_con_trans==0)
						{
							continue;
						}
					}
					else
					{
						// Before concreting, a load without a positive length is skipped here,
						// which also keeps the divisions by b_con_long in the helpers away from
						// zero.
						if(cl.b_con_long <= 0)
						{
							continue;
						}
					}

					AddConcToDist(arRegions,cl,arList, after_);
				}

				// Longitudinal linear loads are not filtered. Every one is distributed.
				count2 = _loadingCase.LongLinear.NumberOfChildren;
				for (int i = 0; i< count2; i++)
				{
					LongLinearLoad ll = (LongLinearLoad)(_loadingCase.LongLinear[i]);

					AddLongLinToDist(arRegions,ll,arList, after_);	

				}

				count2 = _loadingCase.TransLinear.NumberOfChildren;
				for (int i = 0; i< count2; i++)
				{
					TransLinearLoad tl = (TransLinearLoad)(_loadingCase.TransLinear[i]);
					// Transverse linear loads use the same end and position filters as
					// concentrated loads.
					if  ((tl.Position.X - tl.b_con_long/2 ) < 0)
					{
						continue;
					}
					if  ((tl.Position.X + tl.b_con_long/2 ) > r_Construction.ActiveSlab.Length)
					{
						continue;
					}
					if (tl.Position.X == 0)
					{
						continue;
					}
					if (tl.Position.X == r_Construction.ActiveSlab.Length)
					{
						continue;
					}
					if (!after_)
					{
						if(tl.b_con_long <= 0)
						{
							continue;
						}
					}

					AddTransToDist(arRegions,tl,arList, after_);				
				}						

				// Results are appended in a fixed order: distributed, concentrated, longitudinal,
				// then transverse.
				ndl[j] = (NewDistributedLoad[])arList.ToArray(typeof(NewDistributedLoad));
			}
			return ndl;
		}

		#endregion
		#endregion GenerateDistributedLoads

		#region GenerateConcentratedLoads

		#region Concentrated2NewConcentrated
		/// <summary>
		/// Copies a concentrated load's position, intensity and flags into the meshed form, with no
		/// width scaling.
		/// </summary>
		private NewConcentratedLoad  Concentrated2NewConcentrated(ConcentratedLoad source)
		{
			NewConcentratedLoad retVal = new NewConcentratedLoad(); 
			retVal.Position = source.Position.X;
			retVal.Value = source.Intensity;
			retVal.IsAutomatic = source.IsAutomatic;
			retVal.IsMirror = source.Is_Mirror;
			retVal.IsAction = source.Is_Action;
			return  retVal; 
		}
		#endregion

		#region TransLin2Conc
		/// <summary>
		/// Converts a zero-length transverse linear load into one point value of Height ×
		/// min(b_con_trans, width). The width is that of the section on the load's side, or the
		/// larger of the two widths in the case below.
		/// </summary>
		private void AddTransToConc(ArrayList arRegions,TransLinearLoad currentLoad, ArrayList arConc, bool after)
		{
			Slab _slab = r_Construction.ActiveSlab;
			

			double mindist = 0;
			int suppIndex = GetClosestSupport(currentLoad.Position.X,ref mindist);

			Support supp = (Support)(_slab.Supports[suppIndex]);

			int rIndx=-1, lIndx=-1;
			string ID="";
			string ltype="";
			string rtype="";			
			bool diff = false;
			
			GetSectionTypeIndexes(arRegions,suppIndex,
				ref lIndx,ref rIndx,ref diff,ref ltype,ref rtype,ref ID);

			// In the before phase, a load exactly on an interior support with different sections
			// on each side uses the larger of the two section widths.
			bool editAfter = false;

			if (!after)
			{
				if ((supp.Position.X != 0)&&
					(supp.Position.X != r_Construction.ActiveSlab.Length)   &&   mindist == 0)
				{
					if (diff)
					{
						editAfter = true;
					}
				}
			}

			double height;

			if (!editAfter)
			{
				// An ID of "" means GetSectionTypeIndexes reported differing sides. The load then
				// takes the type on its own side, and a load exactly on the support counts as the
				// left side.
				if (ID=="")
				{
					ID = ltype;
					if (((Support)(_slab.Supports[suppIndex])).Position.X < currentLoad.Position.X)
					{
						ID = rtype;
					}
				}
				height = ((SectionType)(r_Construction.Sections[ID])).ISheet_bwe +  ((SectionType)(r_Construction.Sections[ID])).ISheet_bwc;				
			}
			else
			{ 
				double bwe, bwc, bwe1,bwc1;
			
				bwe = ((SectionType)(r_Construction.Sections[ltype])).ISheet_bwe;
				bwc = ((SectionType)(r_Construction.Sections[ltype])).ISheet_bwc;
				
				bwe1 = ((SectionType)(r_Construction.Sections[rtype])).ISheet_bwe;
				bwc1 = ((SectionType)(r_Construction.Sections[rtype])).ISheet_bwc;
				
				height = Math.Max(bwc1+bwe1, bwc+bwe);
			}
			// With Height 4, b_con_trans 0.5 and width 0.6 the value is 4 × 0.5 = 2.
			double shear = currentLoad.Height * Math.Min(currentLoad.b_con_trans,height);

			NewConcentratedLoad ncl = new NewConcentratedLoad();
			ncl.Position = currentLoad.Position.X;

			ncl.Value = shear;
			ncl.IsAutomatic = currentLoad.IsAutomatic;
			ncl.IsMirror = false;
			ncl.IsAction = false;

			arConc.Add(ncl);
		}
		#endregion

		#region Conc2Conc
		/// <summary>
		/// Point-value version for concentrated loads. It follows AddTransToConc, but the intensity
		/// is scaled only when b_con_trans is non-zero, and the mirror and action flags are copied
		/// from the source.
		/// </summary>
		private void AddConcToConc(ArrayList arRegions,ConcentratedLoad currentLoad,ArrayList arConc, bool after)
		{
			Slab _slab = r_Construction.ActiveSlab;

			double mindist = 0;
			int suppIndex = GetClosestSupport(currentLoad.Position.X,ref mindist);

			Support supp = (Support)(_slab.Supports[suppIndex]);

			int rIndx=-1, lIndx=-1;
			string ID="";
			string ltype="";
			string rtype="";			
			bool diff = false;
			
			GetSectionTypeIndexes(arRegions,suppIndex,
				ref lIndx,ref rIndx,ref diff, ref ltype, ref rtype, ref ID);

			bool editAfter = false;
			// The larger width is used only for a before-phase load sitting exactly on an interior
			// support between two section types and having a positive b_con_trans.
			if (!after)
			{
				if ((supp.Position.X != 0)&&
					(supp.Position.X != r_Construction.ActiveSlab.Length)   &&   mindist == 0)
				
				{
					if ((diff)&&(currentLoad.b_con_trans>0))
					{
						editAfter = true;
					}
				}
			}

			double height;
			if (!editAfter)
			{
				if (ID=="")
				{
					ID = ltype;
					if (((Support)(_slab.Supports[suppIndex])).Position.X < currentLoad.Position.X)
					{
						ID = rtype;
					}
				}
				height = ((SectionType)(r_Construction.Sections[ID])).ISheet_bwe +  ((SectionType)(r_Construction.Sections[ID])).ISheet_bwc;				
			}
			else
			{ 
				double bwe, bwc, bwe1,bwc1;
			
				bwe = ((SectionType)(r_Construction.Sections[ltype])).ISheet_bwe;
				bwc = ((SectionType)(r_Construction.Sections[ltype])).ISheet_bwc;
				
				bwe1 = ((SectionType)(r_Construction.Sections[rtype])).ISheet_bwe;
				bwc1 = ((SectionType)(r_Construction.Sections[rtype])).ISheet_bwc;
				
				height = Math.Max(bwc1+bwe1, bwc+bwe);
			}

			// With b_con_trans 0 the intensity passes through unscaled. Otherwise it is multiplied
			// by the smaller of b_con_trans and the width.
			double shear = currentLoad.Intensity;
			if (currentLoad.b_con_trans!=0)
			{
				shear *= Math.Min(currentLoad.b_con_trans,height);
			}

			NewConcentratedLoad ncl = new NewConcentratedLoad();
			ncl.Position = currentLoad.Position.X;
		
			ncl.Value = shear;
			ncl.IsAutomatic = currentLoad.IsAutomatic;
			ncl.IsMirror = currentLoad.m_Is_Mirror;
			ncl.IsAction = currentLoad.m_Is_Action;

			arConc.Add(ncl);
		}
		#endregion

		#region PublicFunctionForGeneratingConcLoads
		/// <summary>
		/// Builds one array of point values per loading case, in case order, and returns null when
		/// the slab has no supports. Only loads with b_con_long == 0 are considered, the
		/// counterpart of the filters in GenerateNewDistributedLoads.
		/// </summary>
		public NewConcentratedLoad[][] GenerateNewConcentratedLoads()
		{
			Slab _slab = r_Construction.ActiveSlab;
			
			int supCount = _slab.Supports.NumberOfChildren;
			if (supCount == 0)
				return null;

			NewConcentratedLoad[][] ncl;
			int loadingCaseCount = r_Construction.ActiveSlab.LoadingCases.NumberOfChildren;
			ncl = new NewConcentratedLoad[loadingCaseCount][];
			ArrayList arList;

			//balcony existence
			bool left,right;
			left = BalconyExists(true);
			right = BalconyExists(false);
			
			ArrayList arRegions = _slab.Get_SortedRegions();
			
			for (int j = 0; j < loadingCaseCount; j++)
			{
				arList = new ArrayList();

				LoadingCase _loadingCase = (LoadingCase)(r_Construction.ActiveSlab.LoadingCases[j]);
				
				int transCount = _loadingCase.TransLinear.NumberOfChildren;
				int concCount = _loadingCase.Concentrated.NumberOfChildren;

				bool after = _loadingCase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
				// Mirrored cases pass every concentrated load through a copy and
				// Concentrated2NewConcentrated without filtering, and they ignore transverse
				// loads.
				if (_loadingCase.IsMirror == true)
				{
					for (int i = 0; i< concCount; i++)
					{
						ConcentratedLoad cl,cl1;
						cl = (ConcentratedLoad)(_loadingCase.Concentrated[i]);
						cl1 = new ConcentratedLoad(cl);
						arList.Add(Concentrated2NewConcentrated(cl1));
					}
					ncl[j] = (NewConcentratedLoad[])arList.ToArray(typeof(NewConcentratedLoad));
					continue;
				}

				
				for (int i = 0; i< transCount; i++)
				{
					TransLinearLoad tl = (TransLinearLoad)(_loadingCase.TransLinear[i]);
					// After concreting, an interior zero-length transverse load is left to the
					// distributed generator. End loads, and every before-phase one, become point
					// values here.
					if (tl.b_con_long == 0)
					{
						if ((tl.Position.X>0)&&(tl.Position.X<_slab.Length)&&(after))
						{}
						else
						{
							AddTransToConc(arRegions,tl,arList, after);
						}
					}
				}

				for (int i = 0; i< concCount; i++)
				{
					ConcentratedLoad cl = (ConcentratedLoad)(_loadingCase.Concentrated[i]);
					// A concentrated load is left to the distributed path only when it is
					// interior, after-phase and has a transverse width. A load with both
					// dimensions zero stays here.
					if (cl.b_con_long == 0)
					{
						if ((cl.Position.X>0)&&(cl.Position.X<_slab.Length)&&(after)&&(cl.b_con_trans != 0))
						{}
						else
						{
							AddConcToConc(arRegions,cl,arList, after);
						}
					}
				}
				
				ncl[j] = (NewConcentratedLoad[])arList.ToArray(typeof(NewConcentratedLoad));
			}
			return ncl;
		}
		#endregion

		#endregion GenerateConcentratedLoads

		#region GenerateSections

		/// <summary>
		/// Builds one meshed section for each section type used by at least one region of the
		/// active slab. The order follows the enumeration of Sections.Values, and the result is the
		/// array that GenerateMembers indexes into.
		/// </summary>
		public Meshed_Data_Structure.Section[] GenerateSections()
		{
			ArrayList sections = new ArrayList(r_Construction.Sections.Values);
			SectionType st = null;
			ArrayList retSec = new ArrayList();
			bool is_found = false;
			Meshed_Data_Structure.Section resSec;

			for (int i = 0; i < sections.Count; i++)
			{
				is_found = false;

				// Only used types are kept, so member section indices refer to this filtered array
				// and not to the full Sections collection.
				for (int j = 0; j < r_Construction.ActiveSlab.SectionRegions.NumberOfChildren; j++)
				{
					if (((SectionType)sections[i]).ID ==
						((SectionRegion)(r_Construction.ActiveSlab.SectionRegions[j])).Section_ID)
						is_found = true;
				}
				if (is_found)
				{
					
					st = (SectionType)sections[i];

					resSec = new Meshed_Data_Structure.Section();
					resSec.Name = st.ID;
					resSec.a = st.ISheet_t;
					resSec.e = st.ISheet_H;

					// With ISheet_bwe 0.15, ISheet_tw 0.001 and ISheet_H 0.05 this gives 0.149 /
					// 0.1 = 1.49.
					resSec.n = (st.ISheet_bwe - st.ISheet_tw) / (2 * st.ISheet_H);
					
					resSec.As1 = st.ArmatureAs1;
					resSec.As2 = st.ArmatureAs2;
					resSec.As3 = st.ArmatureAs3;

					resSec.c = st.ConcreteHeight - st.ISheet_H;
					resSec.d =st.ISheet_bwc;
					// b equals the bwe + bwc sum that the load generators use as their width
					// factor.
					resSec.b = st.ISheet_bwe + st.ISheet_bwc;

					resSec.e1 = st.Armature1Pos;
					resSec.e2 = st.Armature2Pos;
					resSec.e3 = st.Armature3Pos;

					// The factor is fixed at 1.0, and both sets of area, centroid and inertia
					// values take the same effective ISheet properties.
					resSec.Shearing_Factor = 1.0;
					resSec.A0 = st.ISheet_Aeff;
					resSec.Y0 = st.ISheet_zG_eff;
					resSec.I0 = st.ISheet_Iy_eff;
					resSec.A4 = st.ISheet_Aeff;
					resSec.Y4 = st.ISheet_zG_eff;
					resSec.I4 = st.ISheet_Iy_eff;
					
					retSec.Add(resSec);
				}
			}
			Meshed_Data_Structure.Section[] res = new Meshed_Data_Structure.Section[retSec.Count];
			for (int i = 0; i < retSec.Count; i++)
			{
				res[i] = (Meshed_Data_Structure.Section)(retSec[i]);
			}
			return res;
		}
		#endregion

		#region GenerateMembers

		/// <summary>
		/// Builds the member chain: all node coordinates, then one member per consecutive pair,
		/// populated with supports, section index and nodal loads. Merging runs before splitting,
		/// so a member lengthened by a merge can still be halved afterwards. When the flag is set,
		/// temporary supports are included and only before-concrete cases feed nodal loads.
		/// </summary>
		public Meshed_Data_Structure.Member[] GenerateMembers(ref Meshed_Data_Structure.Section[] sections,
			bool UseTempSupportsAndConstructionPhaseLCs)
		{
			double minMemberLength = this.r_Construction.ActiveSlab.MinMemberLength;
			double maxMemberLength = this.r_Construction.ActiveSlab.MaxMemberLength;

			ArrayList members = new ArrayList();

			ArrayList allNodes = GenerateAllNodes(UseTempSupportsAndConstructionPhaseLCs);
			for (int i = 0; i < allNodes.Count - 1; i++)
			{
				Member member = new Member();
				member.StartNode.Coordinate = (double)allNodes[i];
				member.EndNode.Coordinate = (double)allNodes[i + 1];

				PopulateMember(ref member, ref sections, UseTempSupportsAndConstructionPhaseLCs);
				members.Add(member);
			}
			MergeMembers(ref members, minMemberLength);
			SplitMembers(ref members, maxMemberLength);

			Meshed_Data_Structure.Member[] res = new Member[members.Count];
			for (int i = 0; i < members.Count; i++)
			{
				res[i] = (Meshed_Data_Structure.Member)members[i];
			}

			return res;
		}

		#region Populate Member

		/// <summary>
		/// Fills a bare member from the slab data. It sets the support data of its end nodes, the
		/// index of the first region that fully contains it, and the concentrated loads and
		/// z-moments from the selected cases that sit on either node.
		/// </summary>
		private void PopulateMember(ref Meshed_Data_Structure.Member inMember
			, ref Meshed_Data_Structure.Section[] sections,
			bool OnlyConstPhaseLCsWTempSup)
		{
			int numTempSup = this.r_Construction.ActiveSlab.TempSupports.NumberOfChildren;
			int numSup = this.r_Construction.ActiveSlab.Supports.NumberOfChildren;
			// Both flags are reset first, so a node with no matching support ends up with none.
			inMember.EndNode.HasSupport = false;
			inMember.StartNode.HasSupport = false;
			// Temporary supports are applied before permanent ones. A permanent support at the
			// same coordinate therefore overwrites their values.
			if (OnlyConstPhaseLCsWTempSup)
			{
				for (int i = 0; i < numTempSup; i++)
				{
					if (CCS_Math.CompareDouble(inMember.StartNode.Coordinate,
						r_Construction.ActiveSlab.TempSupports[i].Position.X) == COMPARISON.EQUAL)
					{
						inMember.StartNode.HasSupport = true;
						inMember.StartNode.Support_Dx = ((TemporarySupport)r_Construction.ActiveSlab.TempSupports[i]).Dx;
						inMember.StartNode.Support_Dy = ((TemporarySupport)r_Construction.ActiveSlab.TempSupports[i]).Dy;
						inMember.StartNode.Support_Rz = ((TemporarySupport)r_Construction.ActiveSlab.TempSupports[i]).Rz;
						inMember.StartNode.Support_Name =
							((TemporarySupport)r_Construction.ActiveSlab.TempSupports[i]).Name;
					}
					else if (CCS_Math.CompareDouble(inMember.EndNode.Coordinate,
						r_Construction.ActiveSlab.TempSupports[i].Position.X) == COMPARISON.EQUAL)
					{
						inMember.EndNode.HasSupport = true;
						inMember.EndNode.Support_Dx = ((TemporarySupport)r_Construction.ActiveSlab.TempSupports[i]).Dx;
						inMember.EndNode.Support_Dy = ((TemporarySupport)r_Construction.ActiveSlab.TempSupports[i]).Dy;
						inMember.EndNode.Support_Rz = ((TemporarySupport)r_Construction.ActiveSlab.TempSupports[i]).Rz;
						inMember.EndNode.Support_Name =
							((TemporarySupport)r_Construction.ActiveSlab.TempSupports[i]).Name;
					}
				}
			}

			// Each support is tested against the start node first. Because of the else-if, a
			// support that matches the start is not also tested against the end.
			for (int i = 0; i < numSup; i++)
			{

				if (CCS_Math.CompareDouble(inMember.StartNode.Coordinate,
					r_Construction.ActiveSlab.Supports[i].Position.X) == COMPARISON.EQUAL)
				{
					inMember.StartNode.HasSupport = true;
					inMember.StartNode.Support_Dx = ((Support)r_Construction.ActiveSlab.Supports[i]).Dx;
					inMember.StartNode.Support_Dy = ((Support)r_Construction.ActiveSlab.Supports[i]).Dy;
					inMember.StartNode.Support_Rz = ((Support)r_Construction.ActiveSlab.Supports[i]).Rz;
					inMember.StartNode.Support_ss = ((Support)r_Construction.ActiveSlab.Supports[i]).ss;
					inMember.StartNode.Support_Name = ((Support)r_Construction.ActiveSlab.Supports[i]).Name;
				}
				else if (CCS_Math.CompareDouble(inMember.EndNode.Coordinate,
					r_Construction.ActiveSlab.Supports[i].Position.X) == COMPARISON.EQUAL)
				{
					inMember.EndNode.HasSupport = true;
					inMember.EndNode.Support_Dx = ((Support)r_Construction.ActiveSlab.Supports[i]).Dx;
					inMember.EndNode.Support_Dy = ((Support)r_Construction.ActiveSlab.Supports[i]).Dy;
					inMember.EndNode.Support_Rz = ((Support)r_Construction.ActiveSlab.Supports[i]).Rz;
					inMember.EndNode.Support_ss = ((Support)r_Construction.ActiveSlab.Supports[i]).ss;
					inMember.EndNode.Support_Name = ((Support)r_Construction.ActiveSlab.Supports[i]).Name;
				}
			}

			int numSectionRegions = r_Construction.ActiveSlab.SectionRegions.NumberOfChildren;
			double currentRegionBegin_X;
			double currentRegionEnd_X;

			int currentSectionIndex = -1;
			SectionRegion curSR = null;

			// Only a region that contains the whole member counts. A member reaching past a region
			// boundary keeps whatever Section it already had.
			for (int i = 0; i < numSectionRegions; i++)
			{
				curSR = (SectionRegion)r_Construction.ActiveSlab.SectionRegions[i];
				currentRegionBegin_X = curSR.Position.X;
				currentRegionEnd_X = curSR.Position.X + curSR.Length;
				if ((inMember.StartNode.Coordinate >= currentRegionBegin_X) &&
					(inMember.EndNode.Coordinate <= currentRegionEnd_X))
				{
					for (int j = 0; j < sections.Length; j++)
					{
						if (sections[j].Name == curSR.Section_ID)
						{
							currentSectionIndex = j;
							break;
						}
					}
					// If no section in the array has the region's ID, the index stays −1.
					inMember.Section = currentSectionIndex;
					break;
				}
			}

			int numLoadingCase = r_Construction.ActiveSlab.LoadingCases.NumberOfChildren;
			int numCL, numMZ;
			bool useThisLC = false;
			Meshed_Data_Structure.CL newCL = new Meshed_Data_Structure.CL();
			Meshed_Data_Structure.MZ newMZ = new Meshed_Data_Structure.MZ();
			ConcentratedLoad curCL = null;
			MomentZ curMZ = null;
			// The loading-case index i is stored with each nodal load, which ties it back to the
			// case order used by the load generators.
			for (int i = 0; i < numLoadingCase; i++)
			{
				if (OnlyConstPhaseLCsWTempSup)
				{
					useThisLC = false;
					if (((LoadingCase)r_Construction.ActiveSlab.LoadingCases[i]).LoadApplicationPhase ==
						LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
						useThisLC = true;
				}
				else useThisLC = true;
				if (useThisLC)
				{
					numCL = ((LoadingCase)r_Construction.ActiveSlab.LoadingCases[i]).Concentrated.NumberOfChildren;
					for (int j = 0; j < numCL; j++)
					{
						curCL = (ConcentratedLoad)((LoadingCase)r_Construction.ActiveSlab.LoadingCases[i]).Concentrated[j];
						// CompareDouble is used rather than ==, so a load within its tolerance of
						// a node is attached there. The start node is checked first.
						if (CCS_Math.CompareDouble(inMember.StartNode.Coordinate, curCL.Position.X) == COMPARISON.EQUAL)
						{
							newCL.LoadingCase = i;
							newCL.Value = curCL.Intensity;
							newCL.IsAutomatic = curCL.IsAutomatic;
							inMember.StartNode.ConcentratedLoads.Add(newCL);
						}
						else if (CCS_Math.CompareDouble(inMember.EndNode.Coordinate, curCL.Position.X) == COMPARISON.EQUAL)
						{
							newCL.LoadingCase = i;
							newCL.Value = curCL.Intensity;
							newCL.IsAutomatic = curCL.IsAutomatic;
							inMember.EndNode.ConcentratedLoads.Add(newCL);
						}
					}
					numMZ = ((LoadingCase)r_Construction.ActiveSlab.LoadingCases[i]).MomentZ.NumberOfChildren;
					for (int j = 0; j < numMZ; j++)
					{
						curMZ = (MomentZ)((LoadingCase)r_Construction.ActiveSlab.LoadingCases[i]).MomentZ[j];
						if (CCS_Math.CompareDouble(inMember.StartNode.Coordinate, curMZ.Position.X) == COMPARISON.EQUAL)
						{
							newMZ.LoadingCase = i;
							newMZ.Value = curMZ.Moment;
							inMember.StartNode.ZMoments.Add(newMZ);
						}
						else if (CCS_Math.CompareDouble(inMember.EndNode.Coordinate, curMZ.Position.X) == COMPARISON.EQUAL)
						{
							newMZ.LoadingCase = i;
							newMZ.Value = curMZ.Moment;
							inMember.EndNode.ZMoments.Add(newMZ);
						}
					}
				}
			}
		}
		#endregion

		#region Merge Members

		/// <summary>
		/// Removes each member shorter than minMemberLength by absorbing it into a neighbour.
		/// ChooseWhichToDelete decides which of its two nodes disappears.
		/// </summary>
		private void MergeMembers(ref ArrayList members, double minMemberLength)
		{
			NODE_CHOICE which = NODE_CHOICE.NONE;
			for (int i = 0; i < members.Count; i++)
			{
				if (((Meshed_Data_Structure.Member)members[i]).Length < minMemberLength)
				{
					which = ChooseWhichToDelete(ref members, i);
					MergeInternal(ref members, i, which);
					// Stepping back re-examines slot i, which after removal holds the following
					// member (or the extended one in a right merge). A chain of short members is
					// therefore consumed in turn.
					i--;
				}
			}
		}

		/// <summary>
		/// LEFT drops the short member's start node and merges it into the member before it; RIGHT
		/// drops its end node and merges it into the member after it. The tests go in priority
		/// order: slab ends, then supports, then section changes, then nodal loads, then connector
		/// changes. NONE is handled as LEFT.
		/// </summary>
		private NODE_CHOICE ChooseWhichToDelete(ref ArrayList members, int index)
		{
			Meshed_Data_Structure.Node startNode, endNode;


			startNode = ((Meshed_Data_Structure.Member)members[index]).StartNode;
			endNode = ((Meshed_Data_Structure.Member)members[index]).EndNode;

			// For the last member the slab's end node is kept, so the merge goes to the left. The
			// first member is handled the same way, mirrored.
			if (index == members.Count - 1)
			{
				return NODE_CHOICE.LEFT;
			}
			if (index == 0)
			{
				return NODE_CHOICE.RIGHT;
			}
			// A support on only one node keeps that node. For example, a support at the start
			// returns RIGHT, which deletes the end node.
			if (startNode.HasSupport == true && endNode.HasSupport == false)
			{
				return NODE_CHOICE.RIGHT;
			}

			if (startNode.HasSupport == false && endNode.HasSupport == true)
			{
				return NODE_CHOICE.LEFT;
			}

			// When only the previous member has a different section, the start node is a section
			// boundary and is kept, and the reverse case keeps the end node.
			if ((((Meshed_Data_Structure.Member)members[index - 1]).Section !=
				((Meshed_Data_Structure.Member)members[index]).Section) &&
				(((Meshed_Data_Structure.Member)members[index + 1]).Section ==
				((Meshed_Data_Structure.Member)members[index]).Section))
				return NODE_CHOICE.RIGHT;

			if ((((Meshed_Data_Structure.Member)members[index - 1]).Section ==
				((Meshed_Data_Structure.Member)members[index]).Section) &&
				(((Meshed_Data_Structure.Member)members[index + 1]).Section !=
				((Meshed_Data_Structure.Member)members[index]).Section))
				return NODE_CHOICE.LEFT;

			// Nodal concentrated loads and moments count together. A node carrying either kind is
			// kept over a bare one.
			bool startLoad = false;
			bool endLoad = false;
			if (startNode.ConcentratedLoads.Count > 0)
				startLoad = true;
			if (endNode.ConcentratedLoads.Count > 0)
				endLoad = true;
			if (startNode.ZMoments.Count > 0)
				startLoad = true;
			if (endNode.ZMoments.Count > 0)
				endLoad = true;

			if ((startLoad) && (!endLoad))
				return NODE_CHOICE.RIGHT;
			if ((!startLoad) && (endLoad))
				return NODE_CHOICE.LEFT;


			if (startNode.HasConnectorRegionChange && !endNode.HasConnectorRegionChange)
				return NODE_CHOICE.RIGHT;
			if (!startNode.HasConnectorRegionChange && endNode.HasConnectorRegionChange)
				return NODE_CHOICE.LEFT;
			return NODE_CHOICE.NONE;
		}

		private void MergeInternal(ref ArrayList members,
			int index, NODE_CHOICE which)
		{
			Meshed_Data_Structure.Member leftMember, rightMember, anotherMember;

			// Each joint is stored twice, as the end node of one member and the start node of the
			// next, so both copies must be updated.
			if (which == NODE_CHOICE.LEFT || which == NODE_CHOICE.NONE)
			{
				// LEFT MERGE
				leftMember = (Meshed_Data_Structure.Member)members[index - 1];
				rightMember = (Meshed_Data_Structure.Member)members[index];

				// The left member stretches to the short member's end. Loads from the dropped
				// joint stay in its end-node lists, and the short member's end loads are appended.
				leftMember.EndNode.Coordinate = rightMember.EndNode.Coordinate;
				leftMember.EndNode.ConcentratedLoads.AddRange(rightMember.EndNode.ConcentratedLoads);
				leftMember.EndNode.ZMoments.AddRange(rightMember.EndNode.ZMoments);
				if (leftMember.EndNode.HasConnectorRegionChange == false &&
					rightMember.EndNode.HasConnectorRegionChange == true)
				{
					leftMember.EndNode.HasConnectorRegionChange = rightMember.EndNode.HasConnectorRegionChange;
				}

				if (leftMember.EndNode.HasSupport == false && rightMember.EndNode.HasSupport == true)
				{
					leftMember.EndNode.HasSupport = rightMember.EndNode.HasSupport;
					leftMember.EndNode.Support_Name = rightMember.EndNode.Support_Name;
					leftMember.EndNode.Support_Dx = rightMember.EndNode.Support_Dx;
					leftMember.EndNode.Support_Dy = rightMember.EndNode.Support_Dy;
					leftMember.EndNode.Support_Rz = rightMember.EndNode.Support_Rz;
					leftMember.EndNode.Support_ss = rightMember.EndNode.Support_ss;
				}

				// The next member's start node is rebuilt from the merged end node so that both
				// copies of the moved joint agree.
				if (index < members.Count - 1)
				{
					anotherMember = (Meshed_Data_Structure.Member)members[index + 1];

					anotherMember.StartNode.ConcentratedLoads.Clear();
					anotherMember.StartNode.ZMoments.Clear();

					anotherMember.StartNode.ConcentratedLoads.AddRange(leftMember.EndNode.ConcentratedLoads);
					anotherMember.StartNode.ZMoments.AddRange(leftMember.EndNode.ZMoments);
					anotherMember.StartNode.HasConnectorRegionChange = leftMember.EndNode.HasConnectorRegionChange;
					anotherMember.StartNode.HasSupport = leftMember.EndNode.HasSupport;
					anotherMember.StartNode.Support_Name = leftMember.EndNode.Support_Name;
					anotherMember.StartNode.Support_Dx = leftMember.EndNode.Support_Dx;
					anotherMember.StartNode.Support_Dy = leftMember.EndNode.Support_Dy;
					anotherMember.StartNode.Support_Rz = leftMember.EndNode.Support_Rz;
					anotherMember.StartNode.Support_ss = leftMember.EndNode.Support_ss;
				}

				members.RemoveAt(index);
				return;
			}
			//RIGHT   MERGE
			rightMember = (Meshed_Data_Structure.Member)members[index];
			// Right merge: the next member stretches back to the short member's start and appends
			// that node's loads. Flags are copied only when the surviving node lacks them.
			anotherMember = (Meshed_Data_Structure.Member)members[index + 1];

			anotherMember.StartNode.Coordinate = rightMember.StartNode.Coordinate;
			anotherMember.StartNode.ConcentratedLoads.AddRange(rightMember.StartNode.ConcentratedLoads);
			anotherMember.StartNode.ZMoments.AddRange(rightMember.StartNode.ZMoments);

			if (anotherMember.StartNode.HasConnectorRegionChange == false &&
				rightMember.StartNode.HasConnectorRegionChange == true)
			{
				anotherMember.StartNode.HasConnectorRegionChange = rightMember.StartNode.HasConnectorRegionChange;
			}

			if (anotherMember.StartNode.HasSupport == false && rightMember.StartNode.HasSupport == true)
			{
				anotherMember.StartNode.HasSupport = rightMember.StartNode.HasSupport;
				anotherMember.StartNode.Support_Name = rightMember.StartNode.Support_Name;
				anotherMember.StartNode.Support_Dx = rightMember.StartNode.Support_Dx;
				anotherMember.StartNode.Support_Dy = rightMember.StartNode.Support_Dy;
				anotherMember.StartNode.Support_Rz = rightMember.StartNode.Support_Rz;
				anotherMember.StartNode.Support_ss = rightMember.StartNode.Support_ss;
			}

			// The previous member's end node is overwritten with the merged joint, so both copies
			// of the joint agree.
			if (index > 0)
			{
				leftMember = (Meshed_Data_Structure.Member)members[index - 1];

				leftMember.EndNode.ConcentratedLoads.Clear();
				leftMember.EndNode.ZMoments.Clear();

				leftMember.EndNode.ConcentratedLoads.AddRange(anotherMember.StartNode.ConcentratedLoads);
				leftMember.EndNode.ZMoments.AddRange(anotherMember.StartNode.ZMoments);
				leftMember.EndNode.HasConnectorRegionChange = anotherMember.StartNode.HasConnectorRegionChange;
				leftMember.EndNode.HasSupport = anotherMember.StartNode.HasSupport;
				leftMember.EndNode.Support_Name = anotherMember.StartNode.Support_Name;
				leftMember.EndNode.Support_Dx = anotherMember.StartNode.Support_Dx;
				leftMember.EndNode.Support_Dy = anotherMember.StartNode.Support_Dy;
				leftMember.EndNode.Support_Rz = anotherMember.StartNode.Support_Rz;
				leftMember.EndNode.Support_ss = anotherMember.StartNode.Support_ss;
			}
			members.RemoveAt(index);
		}
		#endregion
		#region Split Members

		/// <summary>
		/// Halves every member longer than maxMemberLength until none is. A member of 5 with a
		/// maximum of 2 ends up as four members of 1.25.
		/// </summary>
		private void SplitMembers(ref ArrayList members, double maxMemberLength)
		{
			double newCoord = 0;
			Meshed_Data_Structure.Member rightMember, leftMember;
			for (int i = 0; i < members.Count; i++)
			{
				if (((Meshed_Data_Structure.Member)(members[i])).Length > maxMemberLength)
				{
					rightMember = (Meshed_Data_Structure.Member)members[i];
					leftMember = new Meshed_Data_Structure.Member();

					newCoord = rightMember.StartNode.Coordinate +
						(rightMember.EndNode.Coordinate - rightMember.StartNode.Coordinate) / 2.0;

					// The new member is inserted after the original and takes the far half,
					// together with the original end node's loads and support data.
					members.Insert(i + 1, leftMember);

					leftMember.Section = rightMember.Section;

					leftMember.EndNode.Coordinate = rightMember.EndNode.Coordinate;

					leftMember.EndNode.ConcentratedLoads.Clear();
					leftMember.EndNode.ZMoments.Clear();

					leftMember.EndNode.ConcentratedLoads.AddRange(rightMember.EndNode.ConcentratedLoads);
					leftMember.EndNode.ZMoments.AddRange(rightMember.EndNode.ZMoments);

					leftMember.EndNode.HasConnectorRegionChange = rightMember.EndNode.HasConnectorRegionChange;
					leftMember.EndNode.HasSupport = rightMember.EndNode.HasSupport;
					leftMember.EndNode.Support_Name = rightMember.EndNode.Support_Name;
					leftMember.EndNode.Support_Dx = rightMember.EndNode.Support_Dx;
					leftMember.EndNode.Support_Dy = rightMember.EndNode.Support_Dy;
					leftMember.EndNode.Support_Rz = rightMember.EndNode.Support_Rz;
					leftMember.EndNode.Support_ss = rightMember.EndNode.Support_ss;

					rightMember.EndNode.Coordinate = newCoord;
					leftMember.StartNode.Coordinate = newCoord;


					rightMember.EndNode.ConcentratedLoads.Clear();
					rightMember.EndNode.ZMoments.Clear();

					leftMember.StartNode.ConcentratedLoads.Clear();
					leftMember.StartNode.ZMoments.Clear();

					// The midpoint is a new node, so both copies start with no loads, no support
					// and no connector change.
					leftMember.StartNode.HasConnectorRegionChange = false;
					rightMember.EndNode.HasConnectorRegionChange = false;

					leftMember.StartNode.HasSupport = false;
					rightMember.EndNode.HasSupport = false;

					// Stepping back re-checks the shortened original. The inserted half is reached
					// on a later pass.
					i--;

				}
			}
		}

		#endregion

		#region GenerateAllNodes
		/// <summary>
		/// Gathers candidate node coordinates and sorts them in ascending order. Duplicates are
		/// dropped through ArrayList.Contains, which compares the boxed doubles with exact
		/// equality, so values that differ only by rounding both remain and can form very short
		/// members for MergeMembers to absorb.
		/// </summary>
		private ArrayList GenerateAllNodes(bool UseTempSupportsAndConstPhaseLCs)
		{
			ArrayList res = new ArrayList();
			ArrayList tempSupportNodes;
			if (UseTempSupportsAndConstPhaseLCs)
			{
				tempSupportNodes = GenerateTempSupportNodes();
			}
			else
			{
				tempSupportNodes = new ArrayList();
			}
			ArrayList supportNodes = GenerateSupportNodes();
			ArrayList secRegNodes = GenerateSectionRegionNodes();
			ArrayList concLoadNodes = GenerateConcentratedLoadNodes(UseTempSupportsAndConstPhaseLCs);
			ArrayList momentZNodes = GenerateMomentZNodes(UseTempSupportsAndConstPhaseLCs);
			Slab s = this.r_Construction.ActiveSlab;

			// Support positions go in first and unfiltered, so two supports at the same X both
			// stay in the list.
			res.AddRange(supportNodes);

			for (int i = 0; i < secRegNodes.Count; i++)
			{
				if (!res.Contains(secRegNodes[i]))
					res.Add(secRegNodes[i]);
			}
			for (int i = 0; i < concLoadNodes.Count; i++)
			{
				if (!res.Contains(concLoadNodes[i]))
					res.Add(concLoadNodes[i]);
			}
			for (int i = 0; i < momentZNodes.Count; i++)
			{
				if (!res.Contains(momentZNodes[i]))
					res.Add(momentZNodes[i]);
			}
			if (UseTempSupportsAndConstPhaseLCs)
			{
				for (int i = 0; i < tempSupportNodes.Count; i++)
				{
					if (!res.Contains(tempSupportNodes[i]))
						res.Add(tempSupportNodes[i]);
				}
			}
			res.Sort();
			return res;
		}

		/// <summary>
		/// Returns every region's start plus the end of the last region in collection order. That
		/// covers all region boundaries only when the regions are contiguous and the last one is at
		/// the far end.
		/// </summary>
		private ArrayList GenerateSectionRegionNodes()
		{
			Slab s = r_Construction.ActiveSlab;
			SectionRegion r = null;

			ArrayList t = new ArrayList();

			for (int i = 0; i < s.SectionRegions.NumberOfChildren; i++)
			{
				r = (SectionRegion)(s.SectionRegions[i]);

				t.Add(r.Position.X);

			}
			// r still holds the last region from the loop, so this adds that region's end. The
			// list needs at least one region.
			t.Add(r.Position.X + r.Length);
			t.Sort();

			return t;
		}

		/// <summary>
		/// Positions of all permanent supports, sorted; duplicates are kept.
		/// </summary>
		private ArrayList GenerateSupportNodes()
		{
			Slab s = this.r_Construction.ActiveSlab;
			ArrayList t = new ArrayList();

			for (int i = 0; i < s.Supports.NumberOfChildren; i++)
			{
				t.Add(((Support)s.Supports[i]).Position.X);
			}

			t.Sort();

			return t;
		}

		/// <summary>
		/// Positions of all temporary supports, sorted. It is called only when temporary supports
		/// are in use.
		/// </summary>
		private ArrayList GenerateTempSupportNodes()
		{
			Slab s = this.r_Construction.ActiveSlab;
			ArrayList t = new ArrayList();

			for (int i = 0; i < s.TempSupports.NumberOfChildren; i++)
			{
				t.Add(((TemporarySupport)s.TempSupports[i]).Position.X);
			}

			t.Sort();

			return t;
		}


		/// <summary>
		/// Distinct positions of concentrated loads, sorted. With the flag set, only
		/// BEFORE_CONCRETE_APPLICATION cases contribute.
		/// </summary>
		private ArrayList GenerateConcentratedLoadNodes(bool UseOnlyConstPhaseLCs)
		{
			Slab s = r_Construction.ActiveSlab;
			ArrayList concParsesNodes = new ArrayList();

			// The flag is true for every case unless the construction-phase filter is on, in which
			// case it is recomputed per case.
			bool OnlyThisLC = true;

			for (int j = 0; j < s.LoadingCases.NumberOfChildren; j++)
			{
				if (UseOnlyConstPhaseLCs)
				{
					OnlyThisLC = false;
					if (((LoadingCase)r_Construction.ActiveSlab.LoadingCases[j]).LoadApplicationPhase ==
						LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
						OnlyThisLC = true;
				}
				if (OnlyThisLC)
				{
					int numOfConcParses = ((LoadingCase)s.LoadingCases[j]).Concentrated.NumberOfChildren;
					for (int i = 0; i < numOfConcParses; i++)
					{
						// Dedup uses exact equality of boxed doubles, unlike the tolerance used by
						// CompareDouble in PopulateMember.
						if (!concParsesNodes.Contains(((LoadingCase)s.LoadingCases[j]).Concentrated[i].Position.X))
						{
							concParsesNodes.Add(((LoadingCase)s.LoadingCases[j]).Concentrated[i].Position.X);
						}
					}
				}
			}
			concParsesNodes.Sort();
			return concParsesNodes;
		}
		/// <summary>
		/// Distinct positions of z-moments, sorted. Cases are selected as in
		/// GenerateConcentratedLoadNodes, so the node set matches the loads that PopulateMember
		/// later attaches.
		/// </summary>
		private ArrayList GenerateMomentZNodes(bool UseOnlyConstPhaseLCs)
		{
			Slab s = r_Construction.ActiveSlab;
			ArrayList momentZNodes = new ArrayList();
			bool OnlyThisLC = true;

			for (int j = 0; j < s.LoadingCases.NumberOfChildren; j++)
			{
				if (UseOnlyConstPhaseLCs)
				{
					OnlyThisLC = false;
					if (((LoadingCase)r_Construction.ActiveSlab.LoadingCases[j]).LoadApplicationPhase ==
						LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
						OnlyThisLC = true;
				}
				if (OnlyThisLC)
				{
					int numOfMomentZS = ((LoadingCase)s.LoadingCases[j]).MomentZ.NumberOfChildren;
					for (int i = 0; i < numOfMomentZS; i++)
					{
						if (!momentZNodes.Contains(((LoadingCase)s.LoadingCases[j]).MomentZ[i].Position.X))
						{
							momentZNodes.Add(((LoadingCase)s.LoadingCases[j]).MomentZ[i].Position.X);
						}
					}
				}
			}
			momentZNodes.Sort();

			return momentZNodes;
		}
		#endregion
		#endregion
	}
}
