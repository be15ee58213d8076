namespace FENTERIO.ClientSide.ViewModels
{
   public class Page1
    {
       private string name1;

       /// <summary>
       /// Stores the value as is; setting it raises no change notification.
       /// </summary>
       public string Name1
       {
           get { return name1; }
           set { name1 = value; }
       }
    }
}
