/*
 * Turns an integer holding month times 10000 plus year into the first day of that month. Cancela
 * reports whether the value was rejected: 0 means success, and 1 means the month is 0 or above 12
 * or the year part is above 9999. On rejection MesDesde stays DateTime.MinValue. executeUdp
 * returns Cancela and passes the date out.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs
{
	public class pn6tod : GXProcedure
	{
		private short AV16Cancela ;
		private short AV15Mes ;
		private short AV10Anio ;
		private int AV8D8FecDesde ;
		private int AV17NumAux ;
		private DateTime AV9MesDesde ;
		private DateTime aP1_MesDesde ;
		private short aP2_Cancela ;
		public pn6tod( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GenteagCarmine");
		}

		public pn6tod( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( int aP0_D8FecDesde ,
							 out DateTime aP1_MesDesde ,
							 out short aP2_Cancela )
		{
			this.AV8D8FecDesde = aP0_D8FecDesde;
			this.AV9MesDesde = DateTime.MinValue ;
			this.AV16Cancela = 0 ;
			initialize();
			executePrivate();
			aP1_MesDesde=this.AV9MesDesde;
			aP2_Cancela=this.AV16Cancela;
		}

		public short executeUdp( int aP0_D8FecDesde ,
								 out DateTime aP1_MesDesde )
		{
			execute(aP0_D8FecDesde, out aP1_MesDesde, out aP2_Cancela);
			return AV16Cancela ;
		}

		public void executeSubmit( int aP0_D8FecDesde ,
								   out DateTime aP1_MesDesde ,
								   out short aP2_Cancela )
		{
			pn6tod objpn6tod;
			objpn6tod = new pn6tod();
			objpn6tod.AV8D8FecDesde = aP0_D8FecDesde;
			objpn6tod.AV9MesDesde = DateTime.MinValue ;
			objpn6tod.AV16Cancela = 0 ;
			objpn6tod.context.SetSubmitInitialConfig(context);
			objpn6tod.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpn6tod);
			aP1_MesDesde=this.AV9MesDesde;
			aP2_Cancela=this.AV16Cancela;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pn6tod)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV16Cancela = 0;
			// Example: 121234 / 10000 is 12.1234, and its integer part gives month 12; any input
			// below 10000 gives month 0 and is rejected.
			AV15Mes = (short)(NumberUtil.Int( AV8D8FecDesde/ (decimal)(10000)));
			if ( ( AV15Mes == 0 ) || ( AV15Mes > 12 ) )
			{
				AV16Cancela = 1;
			}
			// The month is scaled back up, so 12 becomes 120000, and subtracting it below leaves
			// the year, 1234.
			AV17NumAux = AV15Mes;
			AV17NumAux = AV17NumAux*10000;
			if ( AV16Cancela == 0 )
			{
				// A year part above four digits cancels; otherwise it is kept as the year.
				if ( AV8D8FecDesde - AV17NumAux > 9999 )
				{
					AV16Cancela = 1;
				}
				else
				{
					AV10Anio = (short)(AV8D8FecDesde-AV17NumAux);
				}
			}
			// The date is built only after both checks pass, so a rejected value never reaches
			// YMDToD.
			if ( AV16Cancela == 0 )
			{
				// Day is fixed at 1, so 121234 gives the first day of month 12 of year 1234.
				AV9MesDesde = context.localUtil.YMDToD( AV10Anio, AV15Mes, 1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Connections are closed only for an instance that created its own context.
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9MesDesde = DateTime.MinValue;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
