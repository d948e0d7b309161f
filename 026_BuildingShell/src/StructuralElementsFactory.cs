using System.Collections;
using BuildingApp;
using GeomTransformations;
using BuildingStruct;
using BuildingKernel;
using BuildingMath;
using BasicOperations;
using BuildingGrid.planes;
using Node = BuildingBasicStructuralElements.Node;
using BuildingBasicStructuralElements;
using System.Collections.Generic;
using BuildingShell.Classes;
using BuildingApp.BuildingStruct.Creature.Linear;
using BuildingApp.BuildingStruct.Creature.Foundation;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingGeometry;

namespace BuildingShell
{
	/// <summary>
	/// Predstavlja prevodioca strukturalnih elemenata u model. Za dati tip objekta koji treba da se napravi
	/// je neophodno pokrenuti jednu od javnih statickih metoda ove klase.
	/// </summary>
	public static class StructuralElementsFactory
	{
		/// <summary>
		/// Pravi primarni element, tipa grede, izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka grede</param>
		/// <param name="v2">koordinate kraja grede</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Beam CreatePrimaryBeam(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			return CreateBeam(sprov, mprov, LinearElementType.PRIMARYBEAM, con, v1, v2, ref etype);
		}

		/// <summary>
		/// Pravi sekundarni element, tipa grede, izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka grede</param>
		/// <param name="v2">koordinate kraja grede</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Beam CreateSecondaryBeam(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			return CreateBeam(sprov, mprov, LinearElementType.SECONDARYBEAM, con, v1, v2, ref etype);
		}

		/// <summary>
		/// Pravi primarni element, tipa grede, izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka grede</param>
		/// <param name="v2">koordinate kraja grede</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Beam CreatePrimaryBeam(Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			return CreateBeam(null, null, LinearElementType.PRIMARYBEAM, con, v1, v2, ref etype);
		}

		/// <summary>
		/// Pravi sekundarni element, tipa grede, izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka grede</param>
		/// <param name="v2">koordinate kraja grede</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Beam CreateSecondaryBeam(Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			return CreateBeam(null, null, LinearElementType.SECONDARYBEAM, con, v1, v2, ref etype);
		}

		/// <summary>
		/// Pravi primarni element, tipa spregnute grede, izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka grede</param>
		/// <param name="v2">koordinate kraja grede</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Beam CreateCompositePrimaryBeam(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			return CreateCompositeBeam(sprov, mprov, LinearElementType.COMPOSITE_PRIMARYBEAM, con, v1, v2, ref etype);
		}

		/// <summary>
		/// Pravi sekundarni element, tipa spregnute grede, izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka grede</param>
		/// <param name="v2">koordinate kraja grede</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Beam CreateCompositeSecondaryBeam(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			return CreateCompositeBeam(sprov, mprov, LinearElementType.COMPOSITE_SECONDARYBEAM, con, v1, v2, ref etype);
		}

		/// <summary>
		/// Pravi primarni element, tipa spregnute grede, izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka grede</param>
		/// <param name="v2">koordinate kraja grede</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Beam CreateCompositePrimaryBeam(Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			return CreateCompositeBeam(null, null, LinearElementType.COMPOSITE_PRIMARYBEAM, con, v1, v2, ref etype);
		}

		/// <summary>
		/// Pravi sekundarni element, tipa spregnute grede, izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka grede</param>
		/// <param name="v2">koordinate kraja grede</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Beam CreateCompositeSecondaryBeam(Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			return CreateCompositeBeam(null, null, LinearElementType.COMPOSITE_SECONDARYBEAM, con, v1, v2, ref etype);
		}

		/// <summary>
		/// Pravi beton primarni element, tipa grede, izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka grede</param>
		/// <param name="v2">koordinate kraja grede</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Beam CreateConcreteBeam(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, BuildingApplication app, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			// con comes from an "as" cast. A document whose construction is not a Construction
			// fails with a null reference on the next line.
			Construction con = app.Document.Construction as Construction;

			// A name is reserved before section and material are resolved. On the early returns
			// the name is simply discarded.
			string newProposed = con.Informer.GetNextAvailableName(typeof(ConcreteBeam));

			// "dummy" values only seed the ref lookups. Every path either overwrites them or
			// returns null.
			string section = "dummy", material = "dummy", reinf = "dummy";
			bool got = false;
			// A non-null provider takes precedence. An empty string from it means "no default" and
			// is reported as NO_SECTION. The model is not consulted in that case.
			if (sprov != null)
			{
				section = sprov.GetDefaultConcreteBeamSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				got = con.Informer.GetFirstConcreteBeamSection(ref section);
				if (!got)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov != null)
			{
				material = mprov.GetDefaultConcreteMaterial();
				// Material failures return null without setting etype. Only a missing section is
				// reported, as NO_SECTION.
				if (material == string.Empty)
				{
					return null;
				}
				reinf = mprov.GetDefaultReinforcementMaterial();
				if (reinf == string.Empty)
				{
					return null;
				}
			}
			else
			{
				got = con.Informer.GetFirstConcreteMaterial(ref material);
				if (!got)
				{
					return null;
				}
				got = con.Informer.GetFirstReinfMaterial(ref reinf);
				if (!got)
				{
					return null;
				}
			}
			// Concrete and reinforcement names pass through _choose_material, so application-level
			// choices override the defaults.
			ConcreteBeam newCB = new ConcreteBeam(section, _choose_material(app.MaterialConcreteConcreteName, material, con.Informer),_choose_material(app.MaterialReinforcementsCBName, reinf, con.Informer),
				new Node(GeomTransformations.Transformer.Vector_2_Node(v1)), new Node(GeomTransformations.Transformer.Vector_2_Node(v2)),
				newProposed, 0, con.Mediator);
			return newCB;
		}

		/// <summary>
		/// Pravi beton stub, izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka elementa</param>
		/// <param name="v2">koordinate kraja elementa</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static ConcreteColumn CreateConcreteColumn(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, BuildingApplication app, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			Construction con = app.Document.Construction as Construction;

			string newProposed = con.Informer.GetNextAvailableName(typeof(ConcreteColumn));

			string section = "dummy", material = "dummy", reinf = "dummy";
			bool got = false;

			if (sprov != null)
			{
				section = sprov.GetDefaultConcreteColumnSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				got = con.Informer.GetFirstConcreteColumnSection(ref section);
				if (!got)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov != null)
			{
				material = mprov.GetDefaultConcreteMaterial();
				if (material == string.Empty)
				{
					return null;
				}
				reinf = mprov.GetDefaultReinforcementMaterial();
				if (reinf == string.Empty)
				{
					return null;
				}
			}
			else
			{
				got = con.Informer.GetFirstConcreteMaterial(ref material);
				if (!got)
				{
					return null;
				}
				got = con.Informer.GetFirstReinfMaterial(ref reinf);
				if (!got)
				{
					return null;
				}
			}
			ConcreteColumn cc = new ConcreteColumn(section, _choose_material(app.MaterialConcreteConcreteName, material,con.Informer), _choose_material(app.MaterialReinforcementsCBName, reinf,con.Informer),
				new Node(GeomTransformations.Transformer.Vector_2_Node(v1)), new Node(GeomTransformations.Transformer.Vector_2_Node(v2)),
				newProposed, 0, con.Mediator);
			// A column that can stand on a base is marked as base placement. Otherwise the type
			// set by the constructor is kept.
			if (cc.CanBeBase)
				cc.ConcreteColumn_type = PLACEMENT_TYPE.BASE;
			return cc;
		}

		/// <summary>
		/// Pravi beton stub, izmedju jednog datog vektora plo jednoj posebnoj koti koju trazi. 
		/// Koord. sistem ove druge tacke 2 se nalazi na sprat neposredno iznad tacke 1
		/// Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="vector">koordinate pocetka elementa</param>
		/// <param name="grid">grid sistem u kom se tacke nalaze</param>
		/// <param name="level">indeks grid plana u grid. sistemu na ciju koord. sistemu je sracunata gornja vrednost:w</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static ConcreteColumn CreateConcreteColumn(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, BuildingApplication app, Vector vector, string grid, int level, ref ERROR_TYPE etype)
		{
			Construction con = app.Document.Construction as Construction;
			double dist = 0;
			bool success = true;
			// ako je odabran plan iznad kom kolonu crtamo dohvatamo komplet visinu kolone:
			if (level != -1)
			{
				success = GetFloorDistance(con, grid, level, ref dist);
			}
			else // ako je -1 onda se uzima prvi plan na visini, ili dize visinu dok se ne dodje do prvog plana iznad
			{
				success = GetFirstUpperFloorDistance(con, grid, vector.Z, ref dist);
			}

			// A height failure returns null without setting etype. Callers cannot tell this case
			// apart from a material failure.
			if (!success)
			{
				return null;
			}

			string newProposed = con.Informer.GetNextAvailableName(typeof(ConcreteColumn));

			string section = "dummy", material = "dummy", reinf = "dummy";
			bool got = false;
			if (sprov == null)
			{
				got = con.Informer.GetFirstConcreteColumnSection(ref section);
				if (!got)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				section = sprov.GetDefaultConcreteColumnSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov == null)
			{
				got = con.Informer.GetFirstConcreteMaterial(ref material);
				if (!got)
				{
					return null;
				}
				got = con.Informer.GetFirstReinfMaterial(ref reinf);
				if (!got)
				{
					return null;
				}
			}
			else
			{
				material = mprov.GetDefaultConcreteMaterial();
				if (material == string.Empty)
				{
					return null;
				}
				reinf = mprov.GetDefaultReinforcementMaterial();
				if (reinf == string.Empty)
				{
					return null;
				}
			}
			// The top node sits directly above the start point, raised by the resolved floor
			// height.
			Vector newv1 = new Vector(vector);
			Vector newv2 = new Vector(vector + new Vector(0, 0, dist));

			ConcreteColumn cc = new ConcreteColumn(section, _choose_material(app.MaterialConcreteConcreteName, material,con.Informer), _choose_material(app.MaterialReinforcementsCBName, reinf,con.Informer),
				new Node(GeomTransformations.Transformer.Vector_2_Node(newv1)), new Node(GeomTransformations.Transformer.Vector_2_Node(newv2)),
				newProposed, 0, con.Mediator);
			if (cc.CanBeBase)
				cc.ConcreteColumn_type = PLACEMENT_TYPE.BASE;
			return cc;
		}

		/// <summary>
		/// Pravi temelj izmedju data 2 vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka grede</param>		
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static BaseElement CreateBase(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, BuildingApplication app, Vector v, ref ERROR_TYPE etype)
		{
			Construction con = app.Document.Construction as Construction;

			string newProposed = con.Informer.GetNextAvailableName(typeof(BaseElement));

			string section = "dummy", csmaterial = "dummy", reinf = "dummy", ssmaterial = "dummy";
			bool got = false;
			if (sprov != null)
			{
				section = sprov.GetDefaultBaseSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				got = con.Informer.GetFirstBaseSection(ref section);
				if (!got)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov != null)
			{
				csmaterial = mprov.GetDefaultConcreteMaterial();
				if (csmaterial == string.Empty)
				{
					return null;
				}
				reinf = mprov.GetDefaultReinforcementMaterial();
				if (reinf == string.Empty)
				{
					return null;
				}
				ssmaterial = mprov.GetDefaultSoilMaterial();
				if (ssmaterial == string.Empty)
				{
					return null;
				}
			}
			else
			{
				got = con.Informer.GetFirstConcreteMaterial(ref csmaterial);
				if (!got)
				{
					return null;
				}
				got = con.Informer.GetFirstReinfMaterial(ref reinf);
				if (!got)
				{
					return null;
				}
				got = con.Informer.GetFirstSoilMaterial(ref ssmaterial);
				if (!got)
				{
					return null;
				}
			}

			// The soil material is passed through as resolved. Only the concrete and reinforcement
			// names are checked against the application choices.
			return new BaseElement(section, _choose_material(app.MaterialConcreteBaseName, csmaterial,con.Informer), _choose_material(app.MaterialReinforcementsBaseName, reinf,con.Informer), ssmaterial, newProposed, new Node(GeomTransformations.Transformer.Vector_2_Node(v)),
				0, con.Mediator);
		}

		/// <summary>
		/// Privatni metod koji je zajednicki za pravljenje primarnih i sekundarnih elemenata tipa spregnute grede. 
		/// </summary>
		/// <param name="sprov">Section provider, ako je null default sekcija se uzima iz konstrukcije</param>
		/// <param name="mprov">Material provider, ako je null default materijali se uzimaju iz konstrukcije</param>
		/// <param name="type">Tip elementa koji se pravi</param>
		/// <param name="con">Konstrukcija</param>
		/// <param name="v1">Pocetak elementa</param>
		/// <param name="v2">Kraj elementa</param>
		/// <param name="etype">Polje u koje se smesta eror ako je doslo do nekog</param>
		private static Beam CreateCompositeBeam(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, LinearElementType type, Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			string newProposed = con.Informer.GetNextAvailableName(typeof(CompositeBeam));

			string section = "dummy", cmaterial = "dummy", stsmaterial = "dummy";
			bool got = false;
			if (sprov != null)
			{
				section = sprov.GetDefaultCompositeBeamSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				got = con.Informer.GetFirstCompositeBeamSection(ref section);
				if (!got)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov != null)
			{
				cmaterial = mprov.GetDefaultSteelMaterial();
				if (cmaterial == string.Empty)
				{
					return null;
				}
				stsmaterial = mprov.GetDefaultStudMaterial();
				if (stsmaterial == string.Empty)
				{
					return null;
				}
			}
			else
			{
				got = con.Informer.GetFirstSteelMaterial(ref cmaterial);
				if (!got)
				{
					return null;
				}
				got = con.Informer.GetFirstStudMaterial(ref stsmaterial);
				if (!got)
				{
					return null;
				}
			}
			// The cast assumes CreateCompositeElement returns a CompositeBeam for the
			// composite_primary and composite_secondary types.
			return (CompositeBeam)LinearElement.CreateCompositeElement(type, section, cmaterial, stsmaterial, newProposed, con.Mediator, new Node(GeomTransformations.Transformer.Vector_2_Node(v1)),
				new Node(GeomTransformations.Transformer.Vector_2_Node(v2)));
		}

		/// <summary>
		/// Privatni metod za kreiranje obicnih primarnih i sekundarnih elemenata.
		/// </summary>
		/// <param name="sprov">Section provider, ako je null default sekcija se uzima iz konstrukcije</param>
		/// <param name="mprov">Material provider, ako je null default materijali se uzimaju iz konstrukcije</param>
		/// <param name="type">Tip elementa koji se pravi</param>
		/// <param name="con">Konstrukcija</param>
		/// <param name="v1">Pocetak elementa</param>
		/// <param name="v2">Kraj elementa</param>
		/// <param name="etype">Polje u koje se smesta eror ako je doslo do nekog</param>
		private static Beam CreateBeam(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, LinearElementType type, Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			string newProposed = con.Informer.GetNextAvailableName(typeof(SteelBeam));

			string section = "dummy", material = "dummy";
			bool got = false;
			if (sprov != null)
			{
				section = sprov.GetDefaultBeamSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				got = con.Informer.GetFirstBeamSection(ref section);
				if (!got)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov != null)
			{
				material = mprov.GetDefaultSteelMaterial();
				if (material == string.Empty)
				{
					return null;
				}
			}
			else
			{
				got = con.Informer.GetFirstSteelMaterial(ref material);
				if (!got)
				{
					return null;
				}
			}
			// The cast assumes CreateElement returns a SteelBeam for the primary and secondary
			// types.
			return (SteelBeam)LinearElement.CreateElement(type, section, material, newProposed, con.Mediator, new Node(GeomTransformations.Transformer.Vector_2_Node(v1)),
				new Node(GeomTransformations.Transformer.Vector_2_Node(v2)));
		}

		#region POVRSINSKI ELEMENTI
		/// <summary>
		/// Pravi plocu datog poligona. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="arPolygonPoints">arraylista tacaka poligona koji predstavlja opna elementa</param>		
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Slab CreateDeck(Construction con, ArrayList arPolygonPoints, ref ERROR_TYPE etype)
		{
			return CreateDeck(null, null, con, arPolygonPoints, ref etype);
		}

		/// <summary>
		/// Pravi plocu datog poligona. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="arPolygonPoints">AllayLista tacaka poligona koji predstavlja opna elementa</param>		
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Slab CreateDeck(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, Construction con, ArrayList arPolygonPoints, ref ERROR_TYPE etype)
		{
			Area area = Area.MakeArea(arPolygonPoints);
			// An illegal polygon is rejected before a name is reserved.
			if (!area.Polygon.IsLegal())
			{
				etype = ERROR_TYPE.NO_POLYGON;
				return null;
			}

			string newProposed = con.Informer.GetNextAvailableName(typeof(Deck));

			string section = "dummy", material = "dummy";
			bool got = false;
			if (sprov == null)
			{
				got = con.Informer.GetFirstSlabSection(ref section);
				if (!got)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				section = sprov.GetDefaultSlabSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov == null)
			{
				// Deck material is taken from the steel materials, the same as for steel beams.
				got = con.Informer.GetFirstSteelMaterial(ref material);
				if (!got)
				{
					return null;
				}
			}
			else
			{
				material = mprov.GetDefaultSteelMaterial();
				if (material == string.Empty)
				{
					return null;
				}
			}
			return new Deck(section, material, area, newProposed, con.Mediator);
		}

		/// <summary>
		/// Pravi plocu spregnuto datog poligona. Postavlja sve default vrednosti po vrstama materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="app">Kompletna aplikaciona promenljiva</param>
		/// <param name="arPolygonPoints">AllayLista tacaka poligona koji predstavlja opna elementa</param>		
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Slab CreateCompositeSlab(BuildingApplication app, ArrayList arPolygonPoints, ref ERROR_TYPE etype)
		{
			return CreateCompositeSlab(null, null, app, arPolygonPoints, ref etype);
		}

		/// <summary>
		/// Pravi plocu spregnuto datog poligona. Postavlja sve default vrednosti po vrstama materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije.
		/// </summary>
		/// <param name="sprov">Section provider, ako je null default sekcija se uzima iz konstrukcije</param>
		/// <param name="mprov">Material provider, ako je null default materijali se uzimaju iz konstrukcije</param>
		/// <param name="app">Cela aplikacija zbog moguceg poziva aplikacionih mehanizama</param>
		/// <param name="arPolygonPoints">AllayLista tacaka poligona koji predstavlja opna elementa</param>		
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static Slab CreateCompositeSlab(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, BuildingApplication app, ArrayList arPolygonPoints, ref ERROR_TYPE etype)
		{
			Construction con = app.Document.Construction as Construction;

			Area area = Area.MakeArea(arPolygonPoints);
			if (!area.Polygon.IsLegal())
			{
				etype = ERROR_TYPE.NO_POLYGON;
				return null;
			}
			// Composite slabs must be horizontal. A vertical polygon is reported separately from
			// an illegal one.
			if (!area.isHorizontal())
			{
				etype = ERROR_TYPE.NO_POLYGON_VERTICAL;
				return null;
			}

			string newProposed = con.Informer.GetNextAvailableName(typeof(CompositeSlab));

			string section = "dummy", cmaterial = "dummy", smaterial = "dummy", srsmaterial = "dummy", stsmaterial = "dummy";
			bool got = false;
			if (sprov == null)
			{
				got = con.Informer.GetFirstCompositeSlabSection(ref section);
				if (!got)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				section = sprov.GetDefaultCompositeSlabSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov == null)
			{
				got = con.Informer.GetFirstConcreteMaterial(ref cmaterial);
				if (!got)
				{
					return null;
				}
				got = con.Informer.GetFirstReinfMaterial(ref smaterial);
				if (!got)
				{
					return null;
				}
				got = con.Informer.GetFirstSheetMaterial(ref srsmaterial);
				if (!got)
				{
					return null;
				}
				got = con.Informer.GetFirstStudMaterial(ref stsmaterial);
				if (!got)
				{
					return null;
				}
			}
			else
			{
				// The provider branch never sets stsmaterial, and stsmaterial is not passed to the
				// constructor. Only the model branch requires a stud material to exist.
				cmaterial = mprov.GetDefaultConcreteMaterial();
				if (cmaterial == string.Empty)
				{
					return null;
				}
				smaterial = mprov.GetDefaultReinforcementMaterial();
				if (smaterial == string.Empty)
				{
					return null;
				}
				srsmaterial = mprov.GetDefaultSteelSheetMaterial();
				if (srsmaterial == string.Empty)
				{
					return null;
				}
			}
			// The sheet material is passed as resolved, without an application override.
			return new CompositeSlab(section, _choose_material(app.MaterialConcreteCompositeName, cmaterial,con.Informer),
				 _choose_material(app.MaterialReinforcementsCompositeName, smaterial,con.Informer), srsmaterial,
				 area, newProposed, con.Mediator);
		}

		/// <summary>
		/// Pravi temeljnu ploču datog poligona.
		/// </summary>
		public static GroundPart CreateGroundPart(BuildingApplication app, ArrayList arPolygonPoints, ref ERROR_TYPE etype)
		{
			Construction con = app.Document.Construction as Construction;

			Area area = Area.MakeArea(arPolygonPoints);
			if (!area.Polygon.IsLegal())
			{
				etype = ERROR_TYPE.NO_POLYGON;
				return null;
			}

			string newProposedArea = con.Informer.GetNextAvailableName(typeof(GroundPart));

			// Ground parts take no section or material, so the only failure is an illegal polygon.
			GroundPart newPart = new GroundPart(area, newProposedArea, con.Mediator);
			return newPart;
		}
		#endregion

		#region LINIJSKI ELEMENTI
		/// <summary>
		/// Pravi primarni element tipa stub izmedju data dva vektora v1 i v2. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka stuba</param>
		/// <param name="v2">koordinate kraja stuba</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static SteelColumn CreateSteelColumn(Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			return CreateSteelColumn(null, null, con, v1, v2, ref etype);
		}

		/// <summary>
		/// Pravi primarni element tipa stub izmedju data dva vektora v1 i v2. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="v1">koordinate pocetka stuba</param>
		/// <param name="v2">koordinate kraja stuba</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static SteelColumn CreateSteelColumn(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, Construction con, Vector v1, Vector v2, ref ERROR_TYPE etype)
		{
			
			string newProposed = con.Informer.GetNextAvailableName(typeof(SteelColumn));

			string section = "dummy", material = "dummy";
			bool got = false;

			if (sprov == null)
			{
				got = con.Informer.GetFirstColumnSection(ref section);
				if (!got)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				section = sprov.GetDefaultColumnSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov == null)
			{
				got = con.Informer.GetFirstSteelMaterial(ref material);
				if (!got)
				{
					return null;
				}
			}
			else
			{
				material = mprov.GetDefaultSteelMaterial();
				if (material == string.Empty)
				{
					return null;
				}
			}
			// Unlike the concrete elements, the steel column gets the converted nodes directly,
			// with no extra Node wrapper.
			return new SteelColumn(section, material, Transformer.Vector_2_Node(v1), Transformer.Vector_2_Node(v2), newProposed, con.Mediator);
		}

		/// <summary>
		/// Pomocna funkcija
		/// </summary>
		private static bool GetFloorDistance(Construction con, string grid, int level, ref double dist)
		{
			// dist is reset first, so every failure path leaves it at 0.
			dist = 0;
			int x, y, nlevels;
			x = 0; y = 0; nlevels = 0;
			con.Informer.GetBasicGridLevels(grid, ref x, ref y, ref nlevels);

			// dati indeks mora biti prvi ispod nivoa najviseg nivoa u grid-u
			if (level + 1 >= nlevels)
			{
				return false;
			}

			// GetGridPlaneDistance gives the gap between two adjacent grid levels, for example 3.2
			// between planes 0 and 1 when they lie at 0.0 and 3.2.
			dist = con.Informer.GetGridPlaneDistance(grid, PLANE_TYPE.planZ, level, level + 1);

			return true;
		}

		/// <summary>
		/// Pomocna funkcija
		/// </summary>
		private static bool GetFirstUpperFloorDistance(Construction con, string grid, double z, ref double dist)
		{
			dist = 0;
			int x, y, nlevels;
			x = 0; y = 0; nlevels = 0;
			con.Informer.GetBasicGridLevels(grid, ref x, ref y, ref nlevels);

			Vector vec;
			// The levels are scanned in index order, and the first one strictly above z wins. A
			// point lying exactly on a level therefore gets the height up to the next one. This
			// assumes the level indices rise with height.
			for (int i = 0; i < nlevels; i++)
			{
				Plane spec = con.Informer.GetGridSpecialPlane(grid, PLANE_TYPE.planZ, i);
				vec = new Vector(spec.DistanceFromZero);
				double dif = vec.Z - z;
				// dif must be strictly positive. A point at or above the highest level yields
				// false and dist stays 0.
				if (dif > 0)
				{
					dist = dif;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Pravi primarni element tipa stub izmedju jedne date tacke v1 i druge koju trazi u okviru nekog datog pregrada vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="vector">koordinate pocetka stuba</param>
		/// <param name="grid">grid sistem u kom se tacke nalaze</param>
		/// <param name="level">indeks grid plana u grid. sistemu na ciju koord. sistemu je sracunata gornja vrednost:w</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static SteelColumn CreateSteelColumn(Construction con, Vector vector, string grid, int level, ref ERROR_TYPE etype)
		{
			return CreateSteelColumn(null, null, con, vector, grid, level, ref etype);
		}

		/// <summary>
		/// Pravi primarni element tipa stub izmedju jedne date tacke v1 i druge koju trazi u okviru nekog datog pregrada vektora. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="con">konstrukcija</param>
		/// <param name="vector">koordinate pocetka stuba</param>
		/// <param name="grid">grid sistem u kom se tacke nalaze</param>
		/// <param name="level">indeks grid plana u grid. sistemu na ciju koord. sistemu je sracunata gornja vrednost:w</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static SteelColumn CreateSteelColumn(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, Construction con, Vector vector, string grid, int level, ref ERROR_TYPE etype)
		{
			
			double dist = 0;
			bool success = true;
			// ako je odabran plan iznad kom kolonu crtamo dohvatamo komplet visinu kolone:
			if (level != -1)
			{
				success = GetFloorDistance(con, grid, level, ref dist);
			}
			else // ako je -1 onda se uzima prvi plan na visini, ili dize visinu dok se ne dodje do prvog plana iznad
			{
				success = GetFirstUpperFloorDistance(con, grid, vector.Z, ref dist);
			}

			if (!success)
			{
				return null;
			}
			string newProposed = con.Informer.GetNextAvailableName(typeof(SteelColumn));

			string section = "dummy", material = "dummy";
			if (sprov == null)
			{
				success = con.Informer.GetFirstColumnSection(ref section);
				if (!success)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				section = sprov.GetDefaultColumnSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov == null)
			{
				success = con.Informer.GetFirstSteelMaterial(ref material);
				if (!success)
				{
					return null;
				}
			}
			else
			{
				material = mprov.GetDefaultSteelMaterial();
				if (material == string.Empty)
				{
					return null;
				}
			}

			Vector newv1 = new Vector(vector);
			Vector newv2 = new Vector(vector + new Vector(0, 0, dist));
			return new SteelColumn(section, material, Transformer.Vector_2_Node(newv1), Transformer.Vector_2_Node(newv2), newProposed, con.Mediator);

		}

		/// <summary>
		/// Pravi AB zidni platno izmedju data dva vektora v1 i v2 do dizine datog sprata. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="v1">koordinate pocetka stuba</param>
		/// <param name="v2">koordinate kraja stuba</param>
		/// <param name="level">indeks grid plana u grid. sistemu na ciju koord. sistemu je sracunata gornja vrednost:w</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static ShearWall CreateShearWall(BuildingApplication app, Vector v1, Vector v2, string grid, int level, ref ERROR_TYPE etype)
		{
			return CreateShearWall(null, null, app, v1, v2, grid, level, ref etype);
		}

		/// <summary>
		/// Pravi spregnuti zidni platno izmedju data dva vektora v1 i v2 do dizine datog sprata. Postavlja sve default vrednosti plo vrsti materijala.
		/// Pri tome se koriste global sekcije, koje su vec podrazumerno uzete iz konstrukcije
		/// </summary>
		/// <param name="v1">koordinate pocetka stuba</param>
		/// <param name="v2">koordinate kraja stuba</param>
		/// <param name="level">indeks grid plana u grid. sistemu na ciju koord. sistemu je sracunata gornja vrednost:w</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static ShearWall CreateShearWall(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, BuildingApplication app, Vector v1, Vector v2, string grid, int level, ref ERROR_TYPE etype)
		{
			return _createShearWall(sprov, mprov, app, v1, v2, grid, level, false, ref etype);
		}

		/// <summary>
		/// PRivatna metoda za pravljenje zidnog platna, ali omogućava njegovo vraćanje ako je vraćen vektor 1 i vektor 2.
		/// </summary>
		/// <param name="sprov">Section provider, ukoliko je null default sekcija se uzima iz konstrukcije</param>
		/// <param name="mprov">Material provider, ukoliko je null default materijal se uzima iz konstrukcije</param>
		/// <param name="app">Celokupna aplikacija za svaki slucaj</param>
		/// <param name="v1">x i y koordinate prvog ugla</param>
		/// <param name="v2">x i y koordinate drugog ugla.</param>
		/// <param name="grid">Grid u kom se realizuje platno.</param>
		/// <param name="level">Plan iznad koga je platno nacrtano.</param>
		/// <param name="reversed">Indikator da li su koordinate vracene ili ne. ("Pazljivo")</param>
		/// <param name="etype">Eventualni tekst greske.</param>
		private static ShearWall _createShearWall(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, BuildingApplication app, Vector v1, Vector v2, string grid, int level, bool reversed, ref ERROR_TYPE etype)
		{
			// Walls are always created with axis placement.
			PLACEMENT_TYPE type = PLACEMENT_TYPE.NORMAL;
			double dist = 0;
			bool success = true;
			Construction con = app.Document.Construction as Construction;

			// prvo se uzimaju koordinate:
			bool reverse = v1.Y > v2.Y || (v1.Y == v2.Y && v1.X > v2.X);

			if (reverse)
			{
				return _createShearWall(sprov, mprov, app, v2, v1, grid, level, true, ref etype);
			}

			// dve provere kako se u update-u ne bi ovo pozivalo 
			if (v1.Z != v2.Z)
			{
				return null;
			}
			if (v1 == v2)
			{
				return null;
			}

			// ako je odabran plan iznad kom kolonu crtamo dohvatamo komplet visinu kolone:
			if (level != -1)
			{
				success = GetFloorDistance(con, grid, level, ref dist);
			}
			else // ako je -1 onda se uzima prvi plan na visini, ili dize visinu dok se ne dodje do prvog plana iznad
			{
				success = GetFirstUpperFloorDistance(con, grid, v1.Z, ref dist);
			}

			if (!success)
			{
				return null;
			}

			// The four corners run bottom v1, top v1, top v2, bottom v2. This gives a vertical
			// rectangle of height dist. For example, v1=(0,0,3), v2=(5,0,3) and dist=3 give
			// (0,0,3),(0,0,6),(5,0,6),(5,0,3).
			ArrayList arPolygon = new ArrayList();
			arPolygon.Add(new Vector(v1));
			arPolygon.Add(new Vector(v1.X, v1.Y, v1.Z + dist));
			arPolygon.Add(new Vector(v2.X, v2.Y, v2.Z + dist));
			arPolygon.Add(new Vector(v2));

			Area area = Area.MakeArea(arPolygon);

			// A zero dist collapses the rectangle to a line. That case is expected to fail
			// IsLegal, and null is returned with no error code.
			if (!area.Polygon.IsLegal())
			{
				return null;
			}

			string newProposed = con.Informer.GetNextAvailableName(typeof(ShearWall));

			string section = "dummy", cmaterial = "dummy", csmaterial = "dummy";
			if (sprov == null)
			{
				success = con.Informer.GetFirstShearWallSection(ref section);
				if (!success)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				section = sprov.GetDefaultShearWallSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov == null)
			{
				success = con.Informer.GetFirstConcreteMaterial(ref cmaterial);
				if (!success)
				{
					return null;
				}
				success = con.Informer.GetFirstReinfMaterial(ref csmaterial);
				if (!success)
				{
					return null;
				}
			}
			else
			{
				cmaterial = mprov.GetDefaultConcreteMaterial();
				if (cmaterial == string.Empty)
				{
					return null;
				}
				csmaterial = mprov.GetDefaultReinforcementMaterial();
				if (csmaterial == string.Empty)
				{
					return null;
				}
			}

			ShearWall wall = new ShearWall(section, _choose_material(app.MaterialConcreteConcreteName, cmaterial,con.Informer), _choose_material(app.MaterialReinforcementsWallName, csmaterial,con.Informer), area, newProposed, con.Mediator);
			wall.Wall_type = type;
			// The reversed flag is passed on inverted here, so the wall's inner order matches the
			// direction the user drew, even though the polygon was built from the normalised ends.
			wall.SetupInnerOrder(!reversed);
			return wall;
		}
		#endregion
		#region TACKASTI ELEMENTI
		/// <summary>
		/// Pravi oslonac
		/// </summary>
		/// <param name="con">konstrukcija</param>
		public static Support CreateSupport(Construction con, Node node)
		{
			string newProposed = con.Informer.GetNextAvailableName(typeof(Support));
			return new Support(newProposed, node, con.Mediator);
		}
		#endregion
		#region OSTALI ELEMENTI

		/// <summary>
		/// Pravi novi oslonac na zadati vektor
		/// </summary>
		/// <param name="construction">konstrukcija</param>
		/// <param name="vector">tacka u kojoj se pravi oslonac</param>
		public static ModelComponent CreateSupport(Construction construction, Vector vector)
		{
			return CreateSupport(construction, Transformer.Vector_2_Node(vector));
		}

		/// <summary>
		/// Pravi spregu nultog tipa bez obzira sa koje se panele pritiska
		/// </summary>
		/// <param name="construction">konstrukcija</param>
		/// <param name="v1">pocetna tacka sprege</param>
		/// <param name="v2">krajnja tacka sprege</param>
		/// <param name="grid">naziv grid sistema u kom je narisana sprega</param>
		/// <param name="level">plan na ciju TACKU je narisan ovaj vektor (vrednost z od ovog se direktno dodaje za visinu)</param>
		/// <param name="type">tip sprege</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static ModelComponent CreateBracing(Construction construction, Vector v1, Vector v2, string grid, int level, BasicEnums.BRACING_TYPE type, double distance, ref ERROR_TYPE etype)
		{
			return CreateBracing(null, null, construction, v1, v2, grid, level, type, distance, ref etype);
		}

		/// <summary>
		/// Pravi spregu nultog tipa bez obzira sa koje se panele pritiska
		/// </summary>
		/// <param name="construction">konstrukcija</param>
		/// <param name="v1">pocetna tacka sprege</param>
		/// <param name="v2">krajnja tacka sprege</param>
		/// <param name="grid">naziv grid sistema u kom je narisana sprega</param>
		/// <param name="level">plan na ciju TACKU je narisan ovaj vektor (vrednost z od ovog se direktno dodaje za visinu)</param>
		/// <param name="type">tip sprege</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static ModelComponent CreateBracing(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, Construction construction, Vector v1, Vector v2, string grid, int level, BasicEnums.BRACING_TYPE type, double distance, ref ERROR_TYPE etype)
		{
			double dist = 0;
			bool success = true;
			if (level != -1)
			{
				success = GetFloorDistance(construction, grid, level, ref dist);
			}
			else
			{
				// The first-upper-floor search uses only v1.Z, so both ends must be at the same
				// height. With an explicit level no such check is made.
				if (v1.Z != v2.Z)
				{
					return null;
				}
				success = GetFirstUpperFloorDistance(construction, grid, v1.Z, ref dist);
			}

			if (!success)
			{
				return null;
			}
			// dist is added directly to the Z of the top points. It is a height above the base
			// points, not an absolute level.
			return CreateBracing(sprov, mprov, construction, v1, v2, dist, type, distance, ref etype);
		}

		/// <summary>
		/// Pravi spregu nultog tipa bez obzira sa koje se panele pritiska
		/// </summary>
		/// <param name="v1">pocetna tacka sprege</param>
		/// <param name="v2">krajnja tacka sprege</param>
		/// <param name="height">dimenzije sprege</param>
		/// <param name="type">vrsta sprege</param>
		/// <param name="etype">polje u koje se smesta eror ako je doslo do nekog</param>
		public static ModelComponent CreateBracing(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, Construction construction, Vector v1, Vector v2, double height, BasicEnums.BRACING_TYPE type, double distance, ref ERROR_TYPE etype)
		{
			// dist is a local copy of the resolved height. distance is the separate gap between
			// the X-type top points.
			double dist = height;
			bool success;
			string newProposed = construction.Informer.GetNextAvailableName(typeof(Bracing));

			string section = "dummy", material = "dummy";
			if (sprov == null)
			{
				success = construction.Informer.GetFirstBracingSection(ref section);
				if (!success)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}
			else
			{
				section = sprov.GetDefaultBracingSection();
				if (section == string.Empty)
				{
					etype = ERROR_TYPE.NO_SECTION;
					return null;
				}
			}

			if (mprov == null)
			{
				success = construction.Informer.GetFirstSteelMaterial(ref material);
				if (!success)
				{
					return null;
				}
			}
			else
			{
				material = mprov.GetDefaultSteelMaterial();
				if (material == string.Empty)
				{
					return null;
				}
			}

			Vector newv1, newv2, newv3, newv4;
			if (type == BasicEnums.BRACING_TYPE.X)  // za spregu ne smemo zavrsavati van stuba:
			{
				newv1 = new Vector(v1);
				// Single bracing uses the full panel: the opposite ends are joined at the top, v1
				// to the top of v2 and v2 to the top of v1.
				newv2 = new Vector(v2.X, v2.Y, v2.Z + dist);
				newv3 = new Vector(v2);
				newv4 = new Vector(v1.X, v1.Y, v1.Z + dist);
			}
			else
			{
				// For non-single bracing the two top points sit symmetrically about the midpoint
				// of the base line, reductDist apart. For example, a base of length 6 with
				// reductDist 2 gives points at 2 and 4 along the line. With reductDist 0 (any type
				// other than XTYPE and SINGLE) both top points fall on the midpoint at 3.
				double reductDist = 0;
				if (type == BasicEnums.BRACING_TYPE.Vx)  // tek onda su XTYPE SPREGE
				{
					reductDist = distance;
				}
				Line line = new Line(Transformer.Vector_2_Point(v1), Transformer.Vector_2_Point(v2));
				// If distance is larger than the line length, length turns negative.
				// GetPointToDistanceAbsolute may then return null, and that is handled below.
				double length = (line.Length() - reductDist) / 2;
				IPoint point = line.GetPointToDistanceAbsolute(length);
				if (point == null)
				{
					return null;
				}
				newv1 = new Vector(v1);
				newv2 = new Vector(point.X, point.Y, point.Z + dist);
				newv3 = new Vector(v2);

				length += reductDist;
				point = line.GetPointToDistanceAbsolute(length);
				if (point == null)
				{
					return null;
				}
				newv4 = new Vector(point.X, point.Y, point.Z + dist);
			}

			return Bracing.CreateBracing(section, material, newProposed, construction.Mediator, Transformer.Vector_2_Node(newv1),
				Transformer.Vector_2_Node(newv2), Transformer.Vector_2_Node(newv3), Transformer.Vector_2_Node(newv4), type);

		}
		#endregion
		#region LOADING ELEMENTS
		public static BuildingKernel.ModelComponent CreateUserLinearLoadingCase(Construction con)
		{
			// Loading cases are named by the informer's own loading-case counter, separate from
			// the element names.
			string name = con.Informer.GetNextAvailableLoadingCaseName();
			UserLinearLoadingCase newLoadingCase = new UserLinearLoadingCase(name,con.Mediator);
			return newLoadingCase;
		}

		public static BuildingKernel.ModelComponent CreateAutomaticLinearLoadingCase(Construction con, AutoLoadingCaseType type, BuildingKernel.ModelComponent parent_component)
		{
			// Automatic cases are named from the case type and the parent's name, not from a
			// counter.
			string name = con.Informer.AutoLoadingCaseTypeToName(type, parent_component.Name);
			AutomaticLinearLoadingCase newLoadingCase = new AutomaticLinearLoadingCase(name,type,con.Mediator);
			return newLoadingCase;
		}

		public static ModelComponent CreateConcentratedForce(Construction construction, DIRECTION dir, BuildingKernel.ModelComponent parent)
		{
			string name = construction.Informer.GetNextAvailableConcentratedLoadName();
			return CreateConcentratedForce(construction, dir, parent, name);
		}

		public static ModelComponent CreateConcentratedMoment(Construction construction, DIRECTION dir, BuildingKernel.ModelComponent parent)
		{
			string name = construction.Informer.GetNextAvailableConcentratedLoadName();
			return CreateConcentratedMoment(construction, dir, parent, name);
		}

		public static ModelComponent CreateDistributedLoad(Construction construction, DIRECTION dir, BuildingKernel.ModelComponent parent)
		{
			string name = construction.Informer.GetNextAvailableDistributedLoadName();
			return CreateDistributedLoad(construction, dir, parent, name);
		}

		public static ModelComponent CreateConcentratedForce(Construction construction, DIRECTION dir, BuildingKernel.ModelComponent parent, string name)
		{
			// The load starts at the origin with zero magnitude. Its values are expected to be
			// edited afterwards.
			ConcentratedLoadBase load = new ConcentratedForce(name, new Vector(), 0, dir, construction.Mediator);
			// The description ties the load to its parent as "parent-name". For example, a parent
			// B1 and a load F3 give "B1-F3".
			load.Description = parent.Name + "-" + name;
			return load;
		}

		public static ModelComponent CreateConcentratedMoment(Construction construction, DIRECTION dir, BuildingKernel.ModelComponent parent, string name)
		{
			ConcentratedLoadBase load = new ConcentratedMoment(name, new Vector(), 0, dir, construction.Mediator);
			load.Description = parent.Name + "-" + name;
			return load;
		}

		public static ModelComponent CreateDistributedLoad(Construction construction, DIRECTION dir, BuildingKernel.ModelComponent parent, string name)
		{
			DistributedLoad load = new DistributedLoad(name, new Vector(), 0, 0, 0, dir, construction.Mediator);
			load.Description = parent.Name + "-" + name;
			return load;
		}

		/// <summary>
		/// Pravi ne-automatsko temperaturno opterecenje. Kao i za ostala opterecenja automatski mu se dodeljuje 
		/// ime, a defaultne vrednosti su 0. Sve ove defaultne vrednosti se mogu promeniti kroz grafiku relativno lako.
		/// </summary>
		public static ModelComponent CreateTemperatureLoad(Construction construction)
		{
			// zbog automatskog uzimanja imena u informeru mi postizemo da imena loadova ne budu PISTOLJ 4, PISTOLJ 54, itd,
			// vec PISTOLJ 1 PISTOLJ 2, itd.
			string name = construction.Informer.GetNextAvailableTemperatureLoadName();

			TemperatureLoad load = new TemperatureLoad(name, new Vector(), 0, 0, construction.Mediator);
			return load;
		}



        /// <summary>
        /// Pravi traku temelja.
        /// </summary>
        public static ModelComponent CreateStripFoundation(IXtraSectionInfoProvider sprov, IXtraMaterialInfoProvider mprov, BuildingApplication app, Vector v1, Vector v2, ref ERROR_TYPE etype)
        {
            Construction con = app.Document.Construction as Construction;

            string newProposed = con.Informer.GetNextAvailableName(typeof(StripFoundation));

            string section = "dummy", csmaterial = "dummy", reinf = "dummy", ssmaterial = "dummy";
            bool got = false;
            if (sprov != null)
            {
                section = sprov.GetDefaultConcreteStripFoundationSection();
                if (section == string.Empty)
                {
                    etype = ERROR_TYPE.NO_SECTION;
                    return null;
                }
            }
            else
            {
                got = con.Informer.GetFirstConcreteStripFoundationSection(ref section);
                if (!got)
                {
                    etype = ERROR_TYPE.NO_SECTION;
                    return null;
                }
            }

            if (mprov != null)
            {
                csmaterial = mprov.GetDefaultConcreteMaterial();
                if (csmaterial == string.Empty)
                {
                    return null;
                }
                reinf = mprov.GetDefaultReinforcementMaterial();
                if (reinf == string.Empty)
                {
                    return null;
                }
                ssmaterial = mprov.GetDefaultSoilMaterial();
                if (ssmaterial == string.Empty)
                {
                    return null;
                }
            }
            else
            {
                got = con.Informer.GetFirstConcreteMaterial(ref csmaterial);
                if (!got)
                {
                    return null;
                }
                got = con.Informer.GetFirstReinfMaterial(ref reinf);
                if (!got)
                {
                    return null;
                }
                got = con.Informer.GetFirstSoilMaterial(ref ssmaterial);
                if (!got)
                {
                    return null;
                }
            }

            return new StripFoundation(section, _choose_material(app.MaterialConcreteBaseName, csmaterial,con.Informer), 
                        _choose_material(app.MaterialReinforcementsBaseName, reinf,con.Informer), 
                        ssmaterial,
                        new Node(GeomTransformations.Transformer.Vector_2_Node(v1)), 
                        new Node(GeomTransformations.Transformer.Vector_2_Node(v2)),
                        newProposed, 
                        con.Mediator);
        }

        #endregion
        #region Nodal Slab Generation
        /// <summary>
        /// The slab outline is the polygon enclosing the clicked point. It is built from all the
        /// border lines at the click height.
        /// </summary>
        private static BuildingGeometry.Polygon GeneratePolygonAt(Construction construction, Vector vector)
		{
			StructuralInfoProvider provider = new StructuralInfoProvider(construction.ActiveBuilding);
			IList<ILine> lines = provider.GetAllBorderLinesAt(vector.Z);
			return BeamGeometry2D.GetPolygonAroundPoint(lines, (BuildingGeometry.Point)vector);
		}

		public static ModelComponent CreateDeckNodal(IXtraSectionInfoProvider iXtraSectionInfoProvider, IXtraMaterialInfoProvider iXtraMaterialInfoProvider, Construction con, Vector vector, ref ERROR_TYPE etype)
		{
			BuildingGeometry.Polygon p = GeneratePolygonAt(con, vector);
			// A null polygon means no closed outline surrounds the click. This is reported as
			// NO_POLYGON_BY_CLICK.
			if (p != null)
				return CreateDeck(iXtraSectionInfoProvider, iXtraMaterialInfoProvider, con, Transformer.PolygonToArrayVector(p), ref etype);
			else
			{
				etype = ERROR_TYPE.NO_POLYGON_BY_CLICK;
				return null;
			}

		}

		public static ModelComponent CreateCompositeSlabNodal(IXtraSectionInfoProvider iXtraSectionInfoProvider, IXtraMaterialInfoProvider iXtraMaterialInfoProvider, BuildingApplication app, Vector vector, ref ERROR_TYPE etype)
		{
			Construction con = app.Document.Construction as Construction;
			BuildingGeometry.Polygon p = GeneratePolygonAt(con, vector);
			if (p != null)
				return CreateCompositeSlab(iXtraSectionInfoProvider, iXtraMaterialInfoProvider, app, Transformer.PolygonToArrayVector(p), ref etype);
			else
			{
				etype = ERROR_TYPE.NO_POLYGON_BY_CLICK;
				return null;
			}
		}

	

		#endregion

		/// <summary>
		/// Generise privremeni osnac.
		/// </summary>
		public static ModelComponent CreateTemporarySupport(Construction construction)
		{
			string name = construction.Informer.GetNextAvailableTemporarySupportsName();
			// The temporary support starts at the origin with a name from its own counter.
			TemporarySupport newTemporarySupport = new TemporarySupport(name,new Vector(),construction.Mediator);
			return newTemporarySupport;
		}

		/// <summary>
		/// Pomocna metoda.
		/// </summary>
		private static string _choose_material(string app_suggestion, string first_or_default, Informer informer)
		{
			// ako je dobio neko od ovih za app proveri da li je validan ako nije prosledi default
			if (null != informer.GetMaterial(app_suggestion))
				return app_suggestion;
			return first_or_default;
		}
    }
}
