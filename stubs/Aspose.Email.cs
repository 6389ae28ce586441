// Aspose.Email stand-in (paid licence): the names Program.cs uses.
namespace Aspose.Email.Mapi { }
namespace Aspose.Email.Storage.Pst { class PersonalStorage { } class FolderInfo { } }
