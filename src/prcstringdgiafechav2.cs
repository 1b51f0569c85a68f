/*
 * Parses the date part of a fixed-layout string into a DateTime, ignoring any time fields. Before
 * converting, it posts the whole string and its year, month and day slices to the message list.
 * The entry points store the string, reset the result to DateTime.MinValue, run initialize and
 * then executePrivate.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
   public class prcstringdgiafechav2 : GXProcedure
   {
      public prcstringdgiafechav2( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Shares the caller's context, whose localUtil does the conversion; cleanup leaves its
      /// connections open.
      /// </summary>
      public prcstringdgiafechav2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_fechaHoraString ,
                           out DateTime aP1_FechaHora )
      {
         this.AV8fechaHoraString = aP0_fechaHoraString;
         this.AV9FechaHora = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_FechaHora=this.AV9FechaHora;
      }

      public DateTime executeUdp( string aP0_fechaHoraString )
      {
         this.AV8fechaHoraString = aP0_fechaHoraString;
         this.AV9FechaHora = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_FechaHora=this.AV9FechaHora;
         return AV9FechaHora ;
      }

      public void executeSubmit( string aP0_fechaHoraString ,
                                 out DateTime aP1_FechaHora )
      {
         prcstringdgiafechav2 objprcstringdgiafechav2;
         objprcstringdgiafechav2 = new prcstringdgiafechav2();
         objprcstringdgiafechav2.AV8fechaHoraString = aP0_fechaHoraString;
         objprcstringdgiafechav2.AV9FechaHora = DateTime.MinValue ;
         objprcstringdgiafechav2.context.SetSubmitInitialConfig(context);
         objprcstringdgiafechav2.initialize();
         // The out value is read from this instance, not from the queued one.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch), objprcstringdgiafechav2);
         aP1_FechaHora=this.AV9FechaHora;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcstringdgiafechav2)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The four messages go into GX_msglist in this order, raw string first, so whoever reads
         // the list sees the input next to the slices it was split into.
         GX_msglist.addItem(AV8fechaHoraString);
         GX_msglist.addItem(StringUtil.Substring( AV8fechaHoraString, 1, 4));
         GX_msglist.addItem(StringUtil.Substring( AV8fechaHoraString, 6, 2));
         GX_msglist.addItem(StringUtil.Substring( AV8fechaHoraString, 9, 2));
         // Only the first ten characters matter. With a layout YYYY-MM-DD, the year comes from
         // positions 1 to 4, the month from 6 and 7 and the day from 9 and 10, all 1-based.
         // Positions 5 and 8 are skipped, so any separator works there. The slices go through Val
         // with "." as decimal point and are cast to int for YMDToD.
         AV9FechaHora = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 9, 2), ".")));
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private DateTime AV9FechaHora ;
      private string AV8fechaHoraString ;
      private DateTime aP1_FechaHora ;
   }

}
