/*
 * Callback type that takes one CategoryNode and returns nothing.
 */
using Solterix.Api.Legacy;
using log4net;
using Solterix.Api.Model.Entity;

 namespace Solterix.Api.Model.Store
{
    public delegate void CategoryIterationHandler(CategoryNode node);
}
