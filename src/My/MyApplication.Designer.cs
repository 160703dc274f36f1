namespace My {
    
    
    /// <summary>
    /// Zugriff auf einige spezielle Funktionen für die Anwendung, wie z. B. das Verarbeiten von Befehlszeilenargumenten,
    /// das Farbschema für das visuelle Design, das Erstellen einer Einzelinstanzanwendung und Anwendungsereignisse.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase {
        public MyApplication() {
        }
    }
}
#pragma warning restore 1591
