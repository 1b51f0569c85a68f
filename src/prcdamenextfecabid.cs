using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives the next invoice header number of a company and date: one past the highest stored, 1
   /// when there is none.
   /// </summary>
   public class prcdamenextfecabid : GXProcedure
   {
      public prcdamenextfecabid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           short aP2_EsExterna ,
                           out long aP3_FECabId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10EsExterna = aP2_EsExterna;
         this.AV11FECabId = 0 ;
         initialize();
         executePrivate();
         aP3_FECabId=this.AV11FECabId;
      }

      private void executePrivate( )
      {
         // The key is company, date and number, so internal and external headers share the
         // numbering and the external flag takes no part in it.
         AV11FECabId = 1;
         /* Using cursor P000Y2 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3FECabId = P000Y2_A3FECabId[0];
            AV11FECabId = A3FECabId+1;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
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
         P000Y2_A3FECabId = new long[1] ;
         pr_default = new DataStoreProvider(context, new prcdamenextfecabid__default(),
            new Object[][] {
                new Object[] {
               P000Y2_A3FECabId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10EsExterna ;
      private long AV8EmpresaId ;
      private long AV11FECabId ;
      private long A3FECabId ;
      private DateTime AV9FEFechaAlta ;
      private long[] P000Y2_A3FECabId ;
      private DataStoreProvider pr_default ;
   }

   public class prcdamenextfecabid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public string[] getCursors( )
      {
         return new string[] {
            /* 0 */ "SELECT FECabId FROM FEFactura WHERE EmpresaId = ? AND FEFechaAlta = ? ORDER BY FECabId DESC LIMIT 1"
         };
      }
   }

}
