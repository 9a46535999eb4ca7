using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Ayar;


namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// All entity classes should inherit this interface to be recognizable as an entity for Ef Data Context
    /// </summary>
    public interface IEntity
    {
        int Id { get; set; }

    }
   /// <summary>
   /// Implemented by entities that belong to a branch, giving both the navigation property and the
   /// foreign key id.
   /// </summary>
   public interface ISube
    {
        TBL_SUBE Sube { get; set; }
        int Sube_Id { get; set; }

    }

    public interface IEntityGuid : IEntity
    {
        Guid Guid { get; set; }

        /// <summary>
        /// This repeats IEntity.Id and hides it, so one implementing property serves both
        /// interfaces.
        /// </summary>
        int Id { get; set; }
    }
}
