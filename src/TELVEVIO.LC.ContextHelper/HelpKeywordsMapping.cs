/*
 * Maps each context-help topic to a fixed keyword string held in one static dictionary, which is
 * built when the type is first used and read through the property.
 */
using System.Collections.Generic;
using TELVEVIO.LC.Enums;

namespace TELVEVIO.LC.ContextHelper
{
    /// <summary>
    /// The help-topic keywords of the context-help topics.
    /// </summary>
    public static class HelpKeywordsMapping
    {
        /// <summary>
        /// Has one entry for each of the seven HelpEnum members, so indexing by any of them finds a
        /// keyword; a topic added without an entry here throws KeyNotFoundException when indexed.
        /// </summary>
        private static readonly Dictionary<HelpEnum, string> guidKeywordsMappingDict_ = new Dictionary<HelpEnum, string>
        {
            { HelpEnum.IDH_CONFIGFRAMEWORK, "b85fe0fa-1410-43eb-bedf-fdefb81961a7" },
            { HelpEnum.IDH_GENERAL, "35b7acea-093f-44f9-a029-62dfc5ae841c" },
            { HelpEnum.IDH_HWSETUP, "d65ce9f1-b286-4567-b2b5-39ddea958dd1" },
            { HelpEnum.IDH_DIPSWITCH, "035c87c7-ab70-41be-8bb2-0a87418f5161" },
            { HelpEnum.IDH_APPLICATIONINFO, "97dfc049-dcf0-4fc1-aad0-a0355e72c22e" },
            { HelpEnum.IDH_COMMONSETTINGS, "1f9c7872-5eea-4a5b-87cc-10613de7f0b4" },
            { HelpEnum.IDH_MUTING, "c4497ac1-16e1-49ac-baea-989962f86421" }
        };

        /// <summary>
        /// The help-topic keyword (a GUID string) of each topic.
        /// </summary>
        public static Dictionary<HelpEnum, string> GuidKeywordsMappingDict
        {
            get
            {
                // Returns the shared dictionary itself, so entries a caller adds or removes change
                // every later lookup.
                return guidKeywordsMappingDict_;
            }
        }
    }
}
