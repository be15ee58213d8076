/*
 * Holds one page name as a plain settable text property.
 */
namespace FENTERIO.ClientSide.ViewModels
{
   public class PageLink
    {
       private string name;

       public string Name
       {
           get { return name; }
           set { name = value; }
       }
    }
}
