// Stand-in for the GeneXus runtime: the message list of a context.
namespace GeneXus.Resources
{
   using System.Collections.Generic;

   public class msglist : List<string>
   {
      public void addItem( string text )
      {
         Add(text);
      }
   }
}
