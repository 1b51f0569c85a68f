/*
 * Parses a fixed-layout date-time string into a DateTime by reading each field at a set character
 * position. The entry points store the string, reset the result to DateTime.MinValue, run
 * initialize and executePrivate, and hand back the parsed value.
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
   public class prcstringdgiafecha : GXProcedure
   {
      public prcstringdgiafecha( )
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
      public prcstringdgiafecha( IGxContext context )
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
         prcstringdgiafecha objprcstringdgiafecha;
         objprcstringdgiafecha = new prcstringdgiafecha();
         objprcstringdgiafecha.AV8fechaHoraString = aP0_fechaHoraString;
         objprcstringdgiafecha.AV9FechaHora = DateTime.MinValue ;
         objprcstringdgiafecha.context.SetSubmitInitialConfig(context);
         objprcstringdgiafecha.initialize();
         // The out value is read from this instance, not from the queued one.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch), objprcstringdgiafecha);
         aP1_FechaHora=this.AV9FechaHora;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcstringdgiafecha)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Positions are 1-based with fixed lengths. For a layout YYYY-MM-DDThh:mm:ss, the year is
         // read from position 1 for 4 characters, and the month, day, hour, minute and second from
         // positions 6, 9, 12, 15 and 18, each 2 long. Characters 5, 8, 11, 14 and 17 are skipped,
         // so any separator works there, and anything after the 19th character is ignored. Val
         // reads each slice with "." as decimal point, and the result is cast to short before
         // YMDHMSToT builds the value.
         AV9FechaHora = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 18, 2), ".")));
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
