using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Core.Security.Authorization
{
    [Flags]
    public enum OperationType
    {
        None = 0,
        List = 0x1,
        Insert = 0x10,
        Update = 0x100,
        Delete = 0x1000,
        All = 0x1111,

        // Sonraki sürümlerin adları (aynı yetki bitleri)
        Undefined = None,
        NotSet = None,
        Read = List,
        Görüntüleme = List,
        Msgg = List,
        Action1 = List,
        READ = List,
        View = List,
        Select = List,
        SelectRecords = List,
        Show = List,
        Display = List,
        Query = List,
        Page = List,
        ListPage = List,
        Lookup = List,
        Listeleme = List,
        WATCH = List,
        Add = Insert,
        ADD = Insert,
        Adding = Insert,
        Create = Insert,
        New = Insert,
        SaveNew = Insert,
        Ekleme = Insert,
        Edit = Update,
        BUSINESS_UPDATE = Update,
        EDIT = Update,
        Modify = Update,
        Modification = Update,
        Updating = Update,
        Write = Update,
        Duzenleme = Update,
        Execute = Update,
        Confirm = Update,
        Save = Insert | Update,
        Kayıt = Insert | Update,
        EditAndDetail = List | Update,
        Deletion = Delete,
        BUSINESS_DELETE = Delete,
        DELETE = Delete,
        Deleting = Delete,
        DeleteExecute = Delete,
        Silme = Delete,
        ALL = All,
        EmployerAdmin = 0x10000
    }

   
}
