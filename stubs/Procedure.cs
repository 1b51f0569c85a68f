// Stand-in for the GeneXus runtime: the base class of the generated procedures.
namespace GeneXus.Procedure
{
   using GeneXus.Application;
   using GeneXus.Resources;

   public class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      /// <summary>The context's message list, where a caller reads what a procedure added.</summary>
      public msglist GX_msglist => context.GX_msglist;

      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      /// <summary>A library procedure returns to its caller; there is no application to end.</summary>
      protected void exitApplication( )
      {
      }
   }
}
