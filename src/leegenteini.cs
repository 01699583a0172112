using System ;
using GeneXus.Application ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs
{
	public class leegenteini : GXProcedure
	{
		private short AV10retN ;
		private string AV8clave ;
		private string AV9valor ;
		private string[] AV11partes ;
		public leegenteini( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( string aP0_clave ,
							 out string aP1_valor ,
							 out short aP2_retN )
		{
			this.AV8clave = aP0_clave;
			this.AV9valor = "" ;
			this.AV10retN = 0 ;
			initialize();
			executePrivate();
			aP1_valor=this.AV9valor;
			aP2_retN=this.AV10retN;
		}

		void executePrivate( )
		{
			try
			{
				foreach ( string AV12linea in System.IO.File.ReadAllLines( "gente.ini") )
				{
					AV11partes = AV12linea.Split( '=', 2);
					if ( ( AV11partes.Length == 2 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV11partes[0]), AV8clave) == 0 ) )
					{
						AV9valor = StringUtil.Trim( AV11partes[1]);
						break;
					}
				}
			}
			catch ( Exception )
			{
				AV10retN = 1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
