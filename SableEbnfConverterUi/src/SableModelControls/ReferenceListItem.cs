/*
 * Wraps a named grammar element and exposes its element type and name as read-only properties,
 * reading both through Target on every access so later changes to the element show through.
 */
namespace SableEbnfConverterUi.SableModelControls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using SableEbnfConverter.SableModel;

    public class ReferenceListItem
    {

        public SNamedGrammarElement Target;

        public ReferenceListItem(SNamedGrammarElement target)
        {
            this.Target = target;
        }

        public SableEbnfConverter.SableModel.EELementType ElementType
        {
            get { return this.Target.ElementType; }
        }

        public string MatchName
        {
            get { return this.Target.Name; }
        }
    }
}
