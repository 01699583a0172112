// Calls the procedures as the application does: encrypt TEXT, decrypt TEXT, n6tod MMYYYY, connect DATASTORE [BASE].
using System ;
using GeneXus.Application ;
using GeneXus.Data.ADO ;
using GeneXus.Programs ;

IGxContext context = new GxContext( ) ;
if ( args.Length < 2 )
{
	Console.Error.WriteLine( "usage: encrypt TEXT | decrypt TEXT | n6tod MMYYYY | connect DATASTORE [BASE]" ) ;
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
	case "connect":
		if ( args.Length > 2 )
		{
			SdtSDT_Datos_Conexion datos = new SdtSDT_Datos_Conexion( context ) ;
			datos.gxTpr_Base = args[2] ;
			new set_sdt_datos_conexion( context ).execute( datos ) ;
		}
		GxDataStore dataStore = new GxDataStore( ) ;
		dataStore.Id = args[1] ;
		new beforeconnectnet( context ).execute( ref dataStore ) ;
		Console.WriteLine( "UserId " + dataStore.Connection.UserId ) ;
		Console.WriteLine( "UserPassword " + dataStore.Connection.UserPassword ) ;
		Console.WriteLine( "Data " + dataStore.Connection.Data ) ;
		Console.WriteLine( "ShowPrompt " + dataStore.Connection.ShowPrompt ) ;
		context.GX_msglist.ForEach( Console.WriteLine ) ;
		break ;
	default:
		Console.Error.WriteLine( "unknown verb: " + args[0] ) ;
		return 1 ;
}
return 0 ;
