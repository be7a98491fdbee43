/*
 * Pairs a z0ZzZztqh source with an amount. z0zfk divides the amount by 14 (28 gives 2), z0kdk and
 * z0hdk return the same source, and z0ldk is true when any of three source checks is.
 */
using System;

namespace zzz
{    
    internal class z0ZzZzhqh
    {
        private readonly Double amount = default(Double);
        private readonly z0ZzZztqh source = default(z0ZzZztqh);
        internal z0ZzZzhqh( z0ZzZztqh source , Double amount )
        {
            this.source = source;
            this.amount = amount;
        }
        internal Double z0zfk( ) =>  this.amount / 14D;
        internal Boolean z0ldk( ) =>  this.source.z0ldk( ) || this.source.z0kdk( ) || this.source.z0sdk( );
        internal z0ZzZztqh z0kdk( ) =>  this.source;
        internal Double z0jdk( ) =>  this.amount;
        internal z0ZzZztqh z0hdk( ) =>  this.source;
    }
}
