using System;
using BuildingMath;
using BuildingApp;
using BuildingGeometry;
using BuildingGrid;
using BuildingKernel;
using BuildingBasicStructuralElements;
using BuildingStruct;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BuildingShell
{
    /// <summary>
    /// Σε αυτή την κλάση, θα βρείτε μερικές απλές συναρτήσεις, που θα σας δείξουν πως να αποδεσμεύεστε
    /// από τον UI και να δουλεύετε απευθείας με την αντικειμενογενή παράσταση του κατασκευαστικού μοντέλου.
    /// 
    /// 
    /// Κύρια μου χαρακτηριστικά είναι τα εξής:
    /// 
    /// 1) Αποτελεί έναν factory που περιέχει τα IObservers, όπως αποθηκεύονται στο Application.
    /// Επομένως, οι πληροφορίες που ανήκουν στο Application είναι προσβάσιμες και από τη BldFactory.
    /// Αυτό είναι κάτι που πρέπει να χρησιμοποιηθεί κάποια στιγμή που θα υπάρχει πρόβλημα με
    /// implicit information, το οποίο είναι διάχυτο στο Application.
    /// 
    /// 2)Μέσα σε αυτή την κλάση, θα βρείτε δύο public συναρτήσεις. Στην πρώτη μέθοδο, υπάρχει η ρουτίνα
    /// που φτιάχνει ένα Grid. Στη δεύτερη, υπάρχει η ρουτίνα που φτιάχνει τον φορέα.
    /// Έτσι, θα μπορείτε να δείτε πως να χρησιμοποιήσετε τον Factory για το δικό σας σκοπό.
    /// 
    /// 3)Συμβουλευτείτε σε αυτή την κλάση την προσαρμογή που απαιτείται γιαν α ενθυλακωθεί όλο το μοντέλο
    /// στο τέλος (δεν ελέγχονται όλες οι περιπτώσεις, όμως).
    /// 
    /// Σημείωση: Τα κωδικοποιημένα από το μοντέλο υλικά είναι τα εξής:
    /// Υλικά Κατασκευής:
    /// 1)ReinforcedConcrete, Ocelitis
    /// 
    /// Υλική Διατομή: (επιλέγονται με βάση το υλικό κατασκευής)
    /// 1)Reinforced concrete beams, Reinforced concrete columns
    /// 2)IPE_Steel_beams, IPE_Steel_Columns
    /// 
    /// Με βάση το Application, οι ακόλουθες διατομές μπορούν να επιλεγχθούν:
    /// 1)Reinforced concrete beams, Reinforced concrete columns, IPE_Steel_beams, IPE_Steel_Columns, WoodenBeam, Composite Floor
    /// 
    /// κ.α. (η επεκυασιμότητα του κώδικα ακολουθεί επάκολουθα)
    /// 
    /// </summary>

    public class BldFactory
    {
        #region Mediator reference traversal
        /// <summary>
        /// Να προσέξετε να είναι περασμένος ο σωστός Mediator στα fixed στοιχεία του φορέα.
        /// </summary>
        /// <param name="comp"></param>
        /// <param name="m"></param>
        static void SetMediatorReference(ModelComponent comp, MediatorBase m)
        {
            // Every child in the tree gets the same mediator, so a copied model never keeps a
            // reference back to the source model's mediator.
            comp.Mediator = m;
            for (int i = 0; i < comp.NumberOfChildren; i++)
                SetMediatorReference(comp[i], m);
        }
        #endregion

        #region Static Reference-Type Mediator Dependent Class Factory
        /// <summary>
        /// theoria xirismou:
        /// Exw ena strongly typed reference p.x. klasi 'Construction'. To Instantiation tou ginetai
        /// sto external layer. Sto main layer allazo to periexomeno tou reference alla den allazo to
        /// reference auto maxi. Me alla logia to reference algini stis toxes tou afto einai stathero. Oti
        /// auto dixnei diaforo antikeimeno me diaforetikes toxes.
        /// O kataskevastis mou emfanizei pws an thelo na foitisw se ena kainourgio Construction auto
        /// mporei na ginei me ena new... Kapws etsi den exw thema se leitourgiki epipedo alla otan
        /// exw mia ontotites-container, logika isws tha prepei na xrisimopoieitai mono gia periexomeno
        /// kai oxi gia allagi se reference...
        /// </summary>

        /// <summary>
        /// Αυτή η συνάρτηση παράγει 'μη κριτσανισμένα' αντίγραφα ενός κατασκευαστικού
        /// μοντέλου
        /// </summary>
        /// <param name="inConstr"></param>
        /// <returns></returns>
        public static Construction DeepCopy(Construction inConstr)
        {
            // Αρχικά, τοποθετώ ένα MemoryStream, που αποτελεί ένα φορμάτ των .NET Πλαισίων, ώστε
            // να μπορέσω να κάνω serialization τα πάντα. Για τον άνθρωπο τίποτα σημαντικό (τουλάχιστον
            // σε αρχικό επίπεδο).
            MemoryStream memStream = new MemoryStream();
            // Σειροποίηση.
            BinaryFormatter binFormatter = new BinaryFormatter();
            // Επειδή θέλω να αποφύγω τη σεριοποίηση του Mediator Application έχω εισάγει ένα Serializable
            // χαρακτηριστικό για το user field που αποτελεί τον Mediator. Έτσι, δεν θα σειροποιηθεί.
            BuildingApp.Visitor.SetSilentBuildingVisitor v = new BuildingApp.Visitor.SetSilentBuildingVisitor(true);
            ((ModelComponent)inConstr.Root).Accept(v);
            // Σειροποίηση
            binFormatter.Serialize(memStream, inConstr);
            // Επαναφορά του memStream ώστε να είμαστε στο 0. Σκαρτάρισμα του προηγούμενου stream
            memStream.Seek(0, SeekOrigin.Begin);
            // (Απ)Οσειροποίηση σε προσωρινό αντικείμενο
            Construction tmp = (Construction)binFormatter.Deserialize(memStream);
            // Φτιάξε dummy Mediator και πέρνα τον στο ιεραρχικό μοντέλο του tmp!
            MediatorBase dummyMediator = GenerateDummyMediator(tmp);
            // The construction itself and every node under its root must share this mediator,
            // which is why the recursive pass follows.
            tmp.Mediator = dummyMediator;

            // Ο Dummy Mediator και no Observers!!!
            SetMediatorReference(tmp.Root, dummyMediator);

            // Selection is reset only after the mediator is set, since the new model has no state
            // from the source's mediator.
            tmp.SelectDefault();

            // Αυτό το αντίγραφο δεν έχει κρίτσανα από Building References και paths...
            return tmp;
        }

        /// <summary>
        /// Αυτή η συνάρτηση παράγει Dummy Mediators μέσα από τη BldFactory
        /// </summary>
        /// <param name="con"></param>
        /// <returns></returns>
        public static BuildingMediator GenerateDummyMediator(Construction con)
        {
            // The command handler and factory are built with no observers, so the copy raises no
            // notifications in the running application.
            CommandHandler ch = new CommandHandler(100);
            FactoryBase tmp = new Factory((IObserver[])null, ch);
            BuildingMediator mtmp = new BuildingMediator(ch, tmp);
            // The mediator points back at the construction it serves, so the copy and its mediator
            // reference each other.
            mtmp.ConstructionReference = con;
            return mtmp;
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Συνάρτηση ενθυλακωμένη για το 2ο παράδειγμα
        /// </summary>
        /// <param name="inapp"></param>
        public static void Create2(BuildingApplication inapp)
        {
            // The model is only fetched here; nothing is built yet.
            Construction tmp = (Construction)inapp.Document.Construction;
        }

        /// <summary>
        /// Αυτή η συνάρτηση "ενθυλακώνει" το πρώτο παράδειγμα που θα πρέπει να δουλεύει με το παρόν Application.
        /// Θα δουλέψει και το 1ο παράδειγμα (είναι όμως από κώδικα που έχει φορτωθεί από ένα φάκελο που λέγεται
        /// Temp, αλλά περιέχει και τις πολυφέρονσες μεθόδους(EX1)).
        /// </summary>
        /// <param name="inapp"></param>
        public static void Create1(BuildingApplication inapp)
        {

            // Πρώτα, κάνε τις απαιτούμενες προσθήκες στο Informer στους τύπους των πρωτευόντων στοιχείων:

            inapp.AddBeamSectionType(false);
            // Section types and materials are registered before any element is created, because
            // the element factories look them up through the Informer.
            inapp.AddColumnSectionType(false);
            inapp.AddCompositeSlabSectionType(false);

            // Πρόσθεσε και Concrete Sections kai MAt!

            // Τώρα, παίρνω την τρέχουσα Construction.

            inapp.AddMaterialConcrete(false);
            inapp.AddMaterialSteel(false);
            inapp.AddMaterialReinforcement(false);
            inapp.AddMaterialSteelSheet(false);
            inapp.AddMaterialStud(false);

            // All grids, supports and elements below are added to the active building of this
            // construction.
            Construction tmp = (Construction)inapp.Document.Construction;

            // 1st case (orthogonal)
            CartesianGridBuilder gb = new CartesianGridBuilder("grid 1", tmp.Mediator, (double)1000, (double)1000, (double)1000, 5, 5,7, true);
            // The grid is built at the origin with no rotation.
            gb.BuildGrid(new Vector(0, 0, 0));
            tmp.ActiveBuilding.Grids.Add(gb.GetGrid());

            // 2nd Case (skew)
            CartesianGridBuilder gb1 = new CartesianGridBuilder("grid 2", tmp.Mediator, (double)1000, (double)1000, (double)1000, 5, 5, 7, true);
            // The second vector is a rotation of 45 about Z, which gives the skew grid in contrast
            // to grid 1.
            gb1.BuildGrid(new Vector(10, 20, 0), new Vector(0, 0, 45));
            tmp.ActiveBuilding.Grids.Add(gb1.GetGrid());

            // 3nd Case (orthogonal)
            CartesianGridBuilder gb2 = new CartesianGridBuilder("grid 3", tmp.Mediator, (double)100, (double)100, (double)100, 11, 11, 3, false);
            // This grid has the same 100 spacing as grid 4; only the origin and the rotation
            // differ.
            gb2.BuildGrid(new Vector(10, 0, 20));
            tmp.ActiveBuilding.Grids.Add(gb2.GetGrid());

            // 4nd Case (skew)
            CartesianGridBuilder gb3 = new CartesianGridBuilder("grid 4", tmp.Mediator, (double)100, (double)100, (double)100, 11, 11, 3, false);
            gb3.BuildGrid(new Vector(10, 20, 0), new Vector(0, 0, 45));
            tmp.ActiveBuilding.Grids.Add(gb3.GetGrid());

            // Tώρα, φτιάχνω ένα κατασκευαστικό μοντέλο με το πολλαπλό pattern (στους δύο οριζόντιους άξονες x και y) και
            // το αντίστοιχο πολλαπλό grid (και αυτό και στους 2 άξονες) με ιδία αρίθμηση ορόφων.
            // Στο παρακάτω παράδειγμα (gb1), έχω movability 45 μοιρών.
            #region Create Fixed Supports1
            BuildingStruct.Support s1 = StructuralElementsFactory.CreateSupport(tmp, new Node(1000, 0, 0));
            // This support sits at the base node of the first column line (1000, 0, 0).
            tmp.ActiveBuilding.Supports.Add(s1);

            #endregion
            #region Create Fixed Supports2
            BuildingStruct.Support s2 = StructuralElementsFactory.CreateSupport(tmp, new Node(1000, 3000, 1000));
            tmp.ActiveBuilding.Supports.Add(s2);

            #endregion
            #region Create Columns
            // zh holds the base level of the current storey and rises by 1000 for each of the 4
            // storeys.
            double zh = 0;

            for (int i = 1; i <= 4; i++)
            {
                // The same err value is passed to every factory call in the storey and is never
                // checked here.
                ERROR_TYPE err = ERROR_TYPE.NO_ERROR;

                // Create Columns
                BuildingStruct.Column c1 = StructuralElementsFactory.CreateSteelColumn(tmp, new Node(1000, 0, zh), new Node(1000, 0, zh + 1000), ref err);
                // The four column lines are at (1000,0), (3000,0), (3000,4000) and (1000,2000);
                // the beams and slab reuse these corners.
                tmp.ActiveBuilding.Columns.Add(c1);
                BuildingStruct.Column c2 = StructuralElementsFactory.CreateSteelColumn(tmp, new Node(3000, 0, zh), new Node(3000, 0, zh + 1000), ref err);
                tmp.ActiveBuilding.Columns.Add(c2);
                BuildingStruct.Column c3 = StructuralElementsFactory.CreateSteelColumn(tmp, new Node(3000, 4000, zh), new Node(3000, 4000, zh + 1000), ref err);
                tmp.ActiveBuilding.Columns.Add(c3);
                BuildingStruct.Column c4 = StructuralElementsFactory.CreateSteelColumn(tmp, new Node(1000, 2000, zh), new Node(1000, 2000, zh + 1000), ref err);
                tmp.ActiveBuilding.Columns.Add(c4);
                #endregion
                // After this line zh is the storey top. Beams and the slab use it, and the next
                // storey's columns start from it. Example: the first pass places beams at 1000 and
                // the fourth at 4000.
                zh = zh + (double)1000;

                #region Create Beams
                // The four beams run around the column corners in order and close the
                // quadrilateral.
                BuildingStruct.Beam b = StructuralElementsFactory.CreatePrimaryBeam(tmp, new Node(1000, 0, zh), new Node(3000, 0, zh), ref err);
                tmp.ActiveBuilding.Beams.Add(b);
                BuildingStruct.Beam b2 = StructuralElementsFactory.CreatePrimaryBeam(tmp, new Node(3000, 0, zh), new Node(3000, 4000, zh), ref err);
                tmp.ActiveBuilding.Beams.Add(b2);
                BuildingStruct.Beam b3 = StructuralElementsFactory.CreatePrimaryBeam(tmp, new Node(3000, 4000, zh), new Node(1000, 2000, zh), ref err);
                tmp.ActiveBuilding.Beams.Add(b3);
                BuildingStruct.Beam b4 = StructuralElementsFactory.CreatePrimaryBeam(tmp, new Node(1000, 2000, zh), new Node(1000, 0, zh), ref err);
                tmp.ActiveBuilding.Beams.Add(b4);
                #endregion

                #region Create Slab
                // The slab outline repeats the beam corners in the same order and at the top level
                // zh.
                System.Collections.ArrayList verts = new System.Collections.ArrayList();
                verts.Add(new Vector(1000, 0, zh));
                verts.Add(new Vector(3000, 0, zh));
                verts.Add(new Vector(3000, 4000, zh));
                verts.Add(new Vector(1000, 2000, zh));
                // The slab factory takes the application rather than the construction. A result
                // that is not a CompositeSlab becomes null through 'as'.
                CompositeSlab bs = StructuralElementsFactory.CreateCompositeSlab(inapp, verts, ref err) as CompositeSlab;
                tmp.ActiveBuilding.Slabs.Add(bs);
                #endregion
            }
        }

        #endregion
    }
}
