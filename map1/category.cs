/*
 * Describes a named category that can hold child categories of the same type, so instances can
 * form a tree of any depth.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace map1
{
    public class Category
    {
        private string name;
        /// <summary>
        /// Stays null until assigned; callers walking the tree must treat null as having no
        /// children.
        /// </summary>
        private List<Category> subCategory;
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public List<Category> SubCategory
        {
            get
            {
                return this.subCategory;
            }
            set
            {
                this.subCategory = value;
            }
        }
    }
}
