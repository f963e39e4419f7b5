/*
 * Manages content file categories: lists all, those matching text, or all with summaries, reads
 * one by id, adds from a description, updates one or many, and removes by id.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IContentFileCategoryProvider
    {
        IEnumerable<FileContentCategory> GetAll();

        IEnumerable<FileContentCategory> GetAllContaining(string text);

        IEnumerable<FileContentCategoryWithSummary> GetAllWithSummary();

        FileContentCategory GetById(int categoryId);

        /// <summary>
        /// Add takes only the description text and returns an int.
        /// </summary>
        int Add(string categoryDescription);

        void Update(FileContentCategory category);

        /// <summary>
        /// UpdateAll returns categories, unlike the single Update.
        /// </summary>
        IEnumerable<FileContentCategory> UpdateAll(IEnumerable<FileContentCategory> categories);

        void Remove(int categoryId);
    }
}
