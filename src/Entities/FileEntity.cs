/*
 * Wraps one source entity with a type tag and a string Id. Reference converters read Data and cast
 * it to the entity type for the source, and some of them print Id next to the year. Equality
 * requires the same Id and DataType and equal Data.ToString() text.
 */
using EvtaZa.Factories;
using System;

namespace EvtaZa.Entities
{
    public class FileEntity
    {
        public string Id { get; set; }
        public SourceType DataType { get; set; }
        public object Data { get; set; }

        public FileEntity() { }
        /// <summary>
        /// A new random GUID string becomes the Id, so two wrappers built this way from the same
        /// data have different Ids and never compare equal.
        /// </summary>
        public FileEntity(object data, SourceType type)
        {
            this.Data = data;
            this.DataType = type;
            this.Id = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Keeps the given id unchanged, so wrappers built from the same id, type and data text
        /// compare equal.
        /// </summary>
        public FileEntity(object data, SourceType type, string id)
        {
            this.Data = data;
            this.DataType = type;
            this.Id = id;
        }
        /// <summary>
        /// Data is compared through ToString. For BaseEntity subclasses that text covers only
        /// authors or title and year. Equals reads Data on both sides, so Data must not be null
        /// here.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            FileEntity source = (FileEntity)obj;
            return this.Id == source.Id &&
                this.DataType == source.DataType && this.Data.ToString().Equals(source.Data.ToString());
        }

        /// <summary>
        /// Id must be non-null here. Data is hashed with its own GetHashCode, and null Data
        /// contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            return (17 * 23 + this.Id.GetHashCode()) * 23 + (this.Data != null ? this.Data.GetHashCode() : 0);
        }
    }

}
