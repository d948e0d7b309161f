/*
 * Keeps a list of listener objects with no duplicates (by object.Equals), in order of addition, in
 * an array that is allocated on the first Add and dropped by Clear or by removing the last entry.
 */
using System;

namespace PriveVex.Common.Listeners
{
	public class ListenerList
	{
    private int _capacity;
    private int _size;
    private object[] _listeners;
    private static object[] EmptyArray = new object[1];

		public ListenerList() : this(1) {
		}

		public ListenerList(int _capacity) {
			_listeners = null;
      this._capacity = _capacity;
		}

		public void Add(object listener) {
      // An empty list always gets a fresh array of _capacity + 1 slots, so the default capacity of
      // 1 gives two slots.
      if (_size == 0) {
        _listeners = new object[_capacity + 1];
      }
      else {
        for (int i = 0; i < _size; ++i) {
          if (object.Equals(_listeners[i], listener))
            return;
        }

        // A full array grows to _size * 2 + 2, so the third Add with two slots filled makes six.
        if (_size == _listeners.Length) {
          object[] newListeners = _listeners;
          _listeners = new object[_size * 2 + 1 + 1];
          Array.Copy(newListeners, 0, _listeners, 0, _size);
        }
      }
      _listeners[_size] = listener;
      _size++;
		}

    public void Clear() {
      _size = 0;
      _listeners = null;
		}

    public object[] GetListeners() {
			// An empty list returns the shared static array; otherwise a copy of length _size + 1.
			if (_size == 0) {
        return EmptyArray;
			}

      object[] result = new object[_size + 1];
      Array.Copy(_listeners, 0, result, 0, _size);
      return result;
		}

		public bool IsEmpty() {
      return _size == 0;
		}

    public void Remove(object listener) {
      for (int i = 0; i < _size; ++i) {
        if (object.Equals(_listeners[i], listener)) {
          if (_size == 1) {
            _listeners[i] = null;
            _listeners = null;
            _size = 0;
            return;
          } else {
            _size--;
            // Shifts later entries left by one, then clears the freed last slot.
            System.Array.Copy(_listeners, i + 1, _listeners, i, (_size) - i);
            _listeners[_size] = null;
          }
          return;
        }
      }
		}

		public int Size() {
      return _size;
		}
	}
}
