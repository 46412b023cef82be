/* Stand-in for the GeneXus .NET runtime: namespaces that the project's files only name in a using. */
namespace GeneXus.Mail { }
namespace GeneXus.Data.ADO { }
namespace GeneXus.Db { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.WebControls { }
namespace GeneXus.Storage { }
namespace GeneXus.XML { }
namespace GeneXus.Encryption { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.Server { }
