/*
 * Stand-in for NotAClue.Web.DynamicData's AdvancedMetaTable, which no package registry serves: the
 * table type that AdvancedMetaModel makes; it adds nothing that this site calls.
 */
using System.Web.DynamicData;
using System.Web.DynamicData.ModelProviders;

namespace NotAClue.Web.DynamicData
{
    public class AdvancedMetaTable : MetaTable
    {
        public AdvancedMetaTable(MetaModel model, TableProvider provider)
            : base(model, provider)
        {
        }
    }
}
