/*
 * Implements IDataTableFormat by holding only the name of a client function.
 */
namespace YUIAspNet
{
    public class JavascriptFunctionFormat: IDataTableFormat
    {
        public string ClientFunctionName { get; set; }
        
    }
}
