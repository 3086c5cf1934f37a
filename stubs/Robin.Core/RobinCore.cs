// Stand-in for the host's Robin.Core SDK (Power Automate Desktop): only what the module uses.
namespace Robin.Core
{
    public abstract class ActionBase
    {
        public abstract void Execute(ActionContext context);
    }

    public class ActionContext
    {
    }
}

namespace Robin.Core.Attributes
{
    public class ActionAttribute : System.Attribute
    {
        public int Order { get; set; }
    }

    public class IconAttribute : System.Attribute
    {
        public string Code { get; set; }
    }

    public class ThrowsAttribute : System.Attribute
    {
        public ThrowsAttribute(string name)
        {
        }
    }

    public class InputArgumentAttribute : System.Attribute
    {
        public int Order { get; set; }
    }

    public class OutputArgumentAttribute : System.Attribute
    {
    }
}
