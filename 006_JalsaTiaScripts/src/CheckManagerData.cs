/*
 * Holds a start flag that only this class can set; the constructor leaves it false.
 */
using UnityEngine;
namespace JalsaTia.Scripts
{
    public class CheckManagerData 
    {
        public bool IsStartCheck { get; private set; }

        public CheckManagerData() {

               
        }
    }
}
