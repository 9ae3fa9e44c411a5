/*
 * Checks that the factory builds the requested type and reuses that instance on later calls.
 */
using System.Text;
using MVVMToolKit;
using Xunit;

public class ViewFactoryTests
{
    [Fact]
    public void GetViewKeepsOneViewPerType()
    {
        var view = ViewFactory.GetView(typeof(StringBuilder));

        Assert.IsType<StringBuilder>(view);
        Assert.Same(view, ViewFactory.GetView(typeof(StringBuilder)));
        // IsType demands the exact type, not a subtype.
        Assert.IsType<object>(ViewFactory.GetView(typeof(object)));
    }
}
