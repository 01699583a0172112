// Calls the procedures as the application does: encrypt TEXT, decrypt TEXT, n6tod MMYYYY.
using System ;
using GeneXus.Application ;
using GeneXus.Programs ;

IGxContext context = new GxContext( ) ;
if ( args.Length < 2 )
{
	Console.Error.WriteLine( "usage: encrypt TEXT | decrypt TEXT | n6tod MMYYYY" ) ;
	return 1 ;
}
switch ( args[0] )
{
	case "encrypt":
		Console.WriteLine( new pencryp64( context ).executeUdp( args[1] ) ) ;
		break ;
	case "decrypt":
		Console.WriteLine( new pdecryp64( context ).executeUdp( args[1] ) ) ;
		break ;
	case "n6tod":
		short cancela = new pn6tod( context ).executeUdp( int.Parse( args[1] ), out DateTime mesDesde ) ;
		Console.WriteLine( "MesDesde " + mesDesde.ToString( "yyyy-MM-dd" ) + " Cancela " + cancela ) ;
		break ;
	default:
		Console.Error.WriteLine( "unknown verb: " + args[0] ) ;
		return 1 ;
}
return 0 ;
