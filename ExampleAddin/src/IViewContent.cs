/*
 * Describes a view an add-in contributes: a control and a title. AbstractViewContent only stores
 * both, so a subclass must assign the control, which the host form docks to fill itself.
 */
using System.Windows.Forms;

namespace ExampleAddin
{
    public interface IViewContent
    {
        Control ViewControl { get;set; }
        string Title { get; set; }
    }  

    abstract public class AbstractViewContent : IViewContent
    {
        string title;
        public Control control = null;

        virtual public Control ViewControl
        {
            get
            {
                return control;
            }
            set
            {
                control = value;
            }
        }

        virtual public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }
    }
}
