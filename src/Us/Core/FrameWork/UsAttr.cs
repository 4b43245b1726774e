namespace Us.Core.FrameWork
{
    public enum AttrType
    {
        None,
        UsWriteLog,
        NeedToken
    }

    /// <summary>
    /// Function keys that the operation log records.
    /// </summary>
    public enum FuncMVC
    {
        Index,
        Login,
        Edit,
        V5_view,
        UsCore,
        uscore_uploadfile
    }

    /// <summary>
    /// _nl: no variant; All: the tree select adds an All node above the top level.
    /// </summary>
    public enum UsEnumOtherKey
    {
        _nl = 0,
        All = 1
    }

    /// <summary>
    /// Marks an action with its kind; a plain attribute holding its argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class UsAttrAttribute : Attribute
    {
        public AttrType Type { get; }
        public UsAttrAttribute(AttrType type = AttrType.None)
        {
            Type = type;
        }
    }

    /// <summary>
    /// API-document group of an action; a plain attribute holding its argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class SwaggerExportAttribute : Attribute
    {
        public string Group { get; }
        public SwaggerExportAttribute(string group)
        {
            Group = group;
        }
    }

    /// <summary>
    /// A type whose members are query parameters of an action; a plain attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SwaggerQueryParametersAttribute : Attribute
    {
        public Type Type { get; }
        public SwaggerQueryParametersAttribute(Type type)
        {
            Type = type;
        }
    }

    /// <summary>
    /// The type of an action's request body; a plain attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class SwaggerRequestBodyAttribute : Attribute
    {
        public Type Type { get; }
        public string Description { get; }
        public SwaggerRequestBodyAttribute(Type type, string description)
        {
            Type = type;
            Description = description;
        }
    }
}
