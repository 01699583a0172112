using System ;
using System.IO ;
using GeneXus.Application ;
using GeneXus.Data.ADO ;
using GeneXus.Programs ;
using Xunit ;

// Changes the current directory, where leegenteini reads gente.ini.
public class BeforeConnectTests : IDisposable
{
	IGxContext context = new GxContext( ) ;
	string previousDirectory = Directory.GetCurrentDirectory( ) ;
	string directory = Directory.CreateTempSubdirectory( ).FullName ;

	public BeforeConnectTests( )
	{
		Directory.SetCurrentDirectory( directory ) ;
	}

	public void Dispose( )
	{
		Directory.SetCurrentDirectory( previousDirectory ) ;
		Directory.Delete( directory, true ) ;
	}

	void WriteGenteIni( string passwordKey )
	{
		new pencryp64( context ).execute( "xxsa", out string usuario ) ;
		new pencryp64( context ).execute( "xxclave", out string contrasenia ) ;
		File.WriteAllLines( "gente.ini", new[] { "servidor=srv:1433", "usuario=" + usuario, passwordKey + "=" + contrasenia } ) ;
	}

	GxConnection Connect( string id )
	{
		GxDataStore dataStore = new GxDataStore( ) ;
		dataStore.Id = id ;
		new beforeconnectnet( context ).execute( ref dataStore ) ;
		return dataStore.Connection ;
	}

	[Fact]
	public void DefaultFromGenteIniThenMasterFromSavedData( )
	{
		SdtsdtGlobal sdtGlobal = new SdtsdtGlobal( context ) ;
		sdtGlobal.gxTpr_Base = "Gente01" ;
		context.GetSession( ).Set( "sdtGlobal", sdtGlobal.ToJSonString( ) ) ;
		WriteGenteIni( "contraseña" ) ;
		GxConnection connection = Connect( "DEFAULT" ) ;
		Assert.Equal( "sa", connection.UserId ) ;
		Assert.Equal( "clave", connection.UserPassword ) ;
		Assert.Equal( "Database=Gente01;Server=srv,1433;", connection.Data ) ;
		Assert.Equal( 2, connection.ShowPrompt ) ;
		new get_sdt_datos_conexion( context ).execute( out SdtSDT_Datos_Conexion datos ) ;
		Assert.Equal( "sa", new pdecryp64( context ).executeUdp( datos.gxTpr_Usuariobd ) ) ;
		Assert.Equal( "clave", new pdecryp64( context ).executeUdp( datos.gxTpr_Contraseniabd ) ) ;

		File.Delete( "gente.ini" ) ;
		connection = Connect( "master" ) ;
		Assert.Equal( "sa", connection.UserId ) ;
		Assert.Equal( "Database=master;Server=srv,1433;", connection.Data ) ;
		Assert.Empty( context.GX_msglist ) ;
	}

	[Fact]
	public void PasswordFromContraseniaKey( )
	{
		WriteGenteIni( "contrasenia" ) ;
		Assert.Equal( "clave", Connect( "DEFAULT" ).UserPassword ) ;
	}

	[Fact]
	public void MissingGenteIniLeavesMessage( )
	{
		Connect( "DEFAULT" ) ;
		Assert.Equal( new[] { "Error: No existe el archivo gente.ini o no se puede acceder." }, context.GX_msglist ) ;
	}
}
