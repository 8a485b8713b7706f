/*
 * Contract for queries that return their results as a list.
 */
using System.Collections.Generic;
using System.Collections;

namespace DALMEVIA.Classes
{
    public interface IBasicRequest
    {

        IList Request();
    }
}
