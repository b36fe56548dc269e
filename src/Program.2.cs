using Image2Pdf.App;

namespace Image2Pdf
{
   class Program
   {
      static void Main(string[] args)
      {
         App.KApp app = new App.KApp();
         app.Run(args);
      }
   }
}
