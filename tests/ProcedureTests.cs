using System ;
using GeneXus.Application ;
using GeneXus.Programs ;
using Xunit ;

public class ProcedureTests
{
	IGxContext context = new GxContext( ) ;

	[Fact]
	public void EncryptedTextIsBase64AndDecryptsBack( )
	{
		new pencryp64( context ).execute( "xxsa", out string textoEnc ) ;
		Assert.NotEqual( "xxsa", textoEnc ) ;
		Convert.FromBase64String( textoEnc ) ;
		new pdecryp64( context ).execute( textoEnc, out string texto ) ;
		Assert.Equal( "xxsa", texto ) ;
	}

	[Fact]
	public void MonthNumberGivesFirstDayOfMonth( )
	{
		new pn6tod( context ).execute( 122026, out DateTime mesDesde, out short cancela ) ;
		Assert.Equal( new DateTime( 2026, 12, 1 ), mesDesde ) ;
		Assert.Equal( 0, cancela ) ;
	}

	[Theory]
	[InlineData( 2026 )]
	[InlineData( 132026 )]
	public void MonthOutOfRangeCancels( int d8FecDesde )
	{
		new pn6tod( context ).execute( d8FecDesde, out DateTime mesDesde, out short cancela ) ;
		Assert.Equal( DateTime.MinValue, mesDesde ) ;
		Assert.Equal( 1, cancela ) ;
	}
}
