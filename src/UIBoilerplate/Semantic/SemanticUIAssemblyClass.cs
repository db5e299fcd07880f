namespace UIBoilerplate.Semantic
{
    public class SemanticUIAssemblyClass {
        
    }
}
