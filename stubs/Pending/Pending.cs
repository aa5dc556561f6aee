// Declarations only, for the AllParts error listing while the real classes are written; not built
// into the program.
public partial class c__w_showtaobaopic : Sybase.PowerBuilder.Win.PBWindow { }
