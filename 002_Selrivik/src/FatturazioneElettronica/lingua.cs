using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selrivik.FatturazioneElettronica
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.prilalor.it/documento")]
    public class lingua : codeDescriptionEntity
    {
    }
}
