using System ;
using GeneXus.Application ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs
{
	public class get_sdtglobal : GXProcedure
	{
		private GxWebSession AV9WebSession ;
		private SdtsdtGlobal AV8sdtGlobal ;
		public get_sdtglobal( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( out SdtsdtGlobal aP0_sdtGlobal )
		{
			initialize();
			executePrivate();
			aP0_sdtGlobal=this.AV8sdtGlobal;
		}

		void executePrivate( )
		{
			AV8sdtGlobal.FromJSonString(AV9WebSession.Get("sdtGlobal"));
			cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		public override void initialize( )
		{
			AV9WebSession = context.GetSession();
			AV8sdtGlobal = new SdtsdtGlobal(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
