/*
 * Chooses the difference type from which colour codes are present, and passes the shared
 * IGuiPathBuilder to each difference it creates.
 */
namespace SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists.Differences
{
    public class AdditionalColorDifferenceFactory
    {
        private readonly IGuiPathBuilder guiPathBuilder;

        public AdditionalColorDifferenceFactory(IGuiPathBuilder guiPathBuilder)
        {
            this.guiPathBuilder = guiPathBuilder;
        }

        /// <summary>
        /// Both present gives Changed, even when the two codes are equal, for example 3 and 3. Only
        /// the changed code gives Added, and only the original gives Deleted. When both are null it
        /// throws, so callers must pass at least one value.
        /// </summary>
        public SigMonDifferenceBase CreateDifference(string xpath, int? originalColor, int? changedColor)
        {
            if (originalColor.HasValue && changedColor.HasValue)
            {
                return new ChangedAdditionalColorDifference(originalColor, changedColor, xpath, guiPathBuilder);
            }

            if (changedColor.HasValue)
            {
                return new AddedAdditionalColorDifference(changedColor, xpath, guiPathBuilder);
            }
            
            if (originalColor.HasValue)
            {
                return new DeletedAdditionalColorDifference(originalColor, xpath, guiPathBuilder);
            }
            
            throw new System.Exception("Difference was not correctly created");
        }
    }
}
