// Stand-in for outside libraries that cannot be had here: the document and mail
// converters named by the using directives in src/PSTPrineTix/MainWindow.ErrorLog.cs and
// MainWindow.HtmlReplacement.cs (two need a paid licence key, the others are not served).
// No member of them is called, so each namespace is declared empty, only so that those
// using directives compile.
namespace Aspose.HTML { }
namespace Aspose.HTML.Saving { }
namespace Aspose.Words { }
namespace Aspose.Words.Replacing { }
namespace Aspose.Email.Mapi { }
namespace SautinSoft { }
namespace NReco.PdfGenerator { }
