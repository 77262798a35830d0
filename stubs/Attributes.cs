// Stand-in for the platform's attributes that describe a wrapper variable to its logic editor.
using System;
using Evvavo;

public class VariableAttribute : Attribute
{
    // One display name a language, by position: 0 is English, 7 Chinese (Taiwan), 23 Korean, 30 Russian.
    public VariableAttribute(params string[] names) { }

    public VariableAttribute(string en = null, string ru = null, string zh = null, string zh_tw = null, string ko = null) { }

    public VariableAttribute(string En, string Cn, string Kr, string Ru) { }

    public VariableType Type { get; set; }
}

public class ArgsFormatAttribute : Attribute
{
    public ArgsFormatAttribute(string en = null, string ru = null, string zh = null, string zh_tw = null, string ko = null) { }
}

public class VariableGroupAttribute : Attribute
{
    public VariableGroupAttribute(string name) { }
}

public class SourceTypeContainerAttribute : Attribute
{
    public SourceTypeContainerAttribute(Type type) { }
}

public class IgnoreLogicEditorGetterAttribute : Attribute { }
