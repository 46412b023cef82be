/* Stand-in for the GeneXus .NET runtime (GeneXus.Classes): the bases of procedures and business components. */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;
      protected msglist GX_msglist = new msglist();

      public virtual void initialize( )
      {
      }

      protected void exitApplication( )
      {
      }
   }
}

namespace GeneXus.Http
{
   public abstract class GXHttpHandler
   {
      protected IGxContext context;
      protected bool IsMain;
      protected msglist GX_msglist = new msglist();

      public virtual void initialize( )
      {
      }
   }
}

namespace GeneXus.Utils
{
   /* The messages that a program or a business component gives. */
   public class msglist : List<string>
   {
      public void addItem( string text )
      {
         Add(text);
      }
   }
}
