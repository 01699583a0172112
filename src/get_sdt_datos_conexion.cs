using System ;
using GeneXus.Application ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs
{
	public class get_sdt_datos_conexion : GXProcedure
	{
		private GxWebSession AV9WebSession ;
		private SdtSDT_Datos_Conexion AV8SDT_Datos_Conexion ;
		public get_sdt_datos_conexion( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( out SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
		{
			initialize();
			executePrivate();
			aP0_SDT_Datos_Conexion=this.AV8SDT_Datos_Conexion;
		}

		void executePrivate( )
		{
			AV8SDT_Datos_Conexion.FromJSonString(AV9WebSession.Get("SDT_Datos_Conexion"));
			cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		public override void initialize( )
		{
			AV9WebSession = context.GetSession();
			AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
