using System ;
using GeneXus.Application ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs
{
	public class set_sdt_datos_conexion : GXProcedure
	{
		private GxWebSession AV9WebSession ;
		private SdtSDT_Datos_Conexion AV8SDT_Datos_Conexion ;
		public set_sdt_datos_conexion( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
		{
			this.AV8SDT_Datos_Conexion = aP0_SDT_Datos_Conexion;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			AV9WebSession.Set("SDT_Datos_Conexion", AV8SDT_Datos_Conexion.ToJSonString());
			cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		public override void initialize( )
		{
			AV9WebSession = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
