/*
 * String constants for the General, Details and Data category names and a Process Version label,
 * kept in one place so every use shares the same text.
 */
using System;

namespace DrataZo.Designer.Workflow.Utilities
{
    public static class ModelDescriber
    {
        public const String GENERAL_CATEGORY = "General";
        public const String DETAIL_CATEGORY = "Details";
        public const String DATA_CATEGORY = "Data";
        public const String PROPERTY_VERSION = "Process Version";
    }
}
