/*
 * Entry point: builds a KApp, passes it the command-line arguments, and returns Run's result as
 * the process exit code.
 */
using Image2Pdf.App;

namespace Image2Pdf
{
   class Program
   {
      static int Main(string[] args)
      {
         App.KApp app = new App.KApp();
         return app.Run(args);
      }
   }
}
