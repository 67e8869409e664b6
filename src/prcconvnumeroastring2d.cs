using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class prcconvnumeroastring2d : GXProcedure
   {
      public prcconvnumeroastring2d( GxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Gives a day or month number as two characters, with a leading zero below 10.
      /// </summary>
      public void execute( short aP0_Numero ,
                           out string aP1_Texto )
      {
         this.AV8Numero = aP0_Numero;
         executePrivate();
         aP1_Texto = this.AV9Texto;
      }

      void executePrivate( )
      {
         AV9Texto = StringUtil.StringReplace( StringUtil.Str( AV8Numero, 2, 0), " ", "0");
      }

      private short AV8Numero ;
      private string AV9Texto ;
   }
}
