// Stand-in for the GeneXus runtime: the XML reader that procedures walk a document with, node by
// node.
namespace GeneXus.XML
{
   using System.Xml;

   /// <summary>Reads a document element by element: each element gives a start node (NodeType 1) and,
   /// after its content, an end node (NodeType 2). Malformed XML leaves ErrCode 1 and ErrDescription.</summary>
   public class GXXMLReader
   {
      XmlDocument document;
      XmlElement node;
      bool closing;

      public GXXMLReader( string basePath )
      {
      }

      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";
      public short NodeType => (short)(closing ? 2 : 1);
      public string Name => node.Name;
      public string Prefix => node.Prefix;
      public string LocalName => node.LocalName;
      /// <summary>The text of the current element.</summary>
      public string Value => node.InnerText;

      public void OpenFromString( string xml )
      {
         document = new XmlDocument { PreserveWhitespace = true };
         node = null;
         ErrCode = 0;
         ErrDescription = "";
         try
         {
            document.LoadXml(xml);
         }
         catch ( XmlException e )
         {
            document = null;
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }

      /// <summary>Moves to the next node; 0 when the document is done.</summary>
      public short Read( )
      {
         if ( document == null )
         {
            return 0;
         }
         XmlElement next;
         if ( node == null )
         {
            next = document.DocumentElement;
         }
         else if ( ! closing )
         {
            // An element with no child element ends at once.
            next = NextElement(node.FirstChild);
            closing = next == null;
         }
         else
         {
            // After an element's end come its next sibling, else its parent's end.
            next = NextElement(node.NextSibling);
            if ( next == null )
            {
               node = node.ParentNode as XmlElement;
               if ( node == null )
               {
                  document = null;
                  return 0;
               }
               return 1;
            }
         }
         if ( next != null )
         {
            node = next;
            closing = false;
         }
         return 1;
      }

      /// <summary>The current element as it stands in the document; the next Read goes past it.</summary>
      public string ReadRawXML( )
      {
         closing = true;
         return node.OuterXml;
      }

      static XmlElement NextElement( XmlNode n )
      {
         while ( n != null && ! (n is XmlElement) )
         {
            n = n.NextSibling;
         }
         return (XmlElement)n;
      }
   }
}
