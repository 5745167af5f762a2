/* Stand-in for kernel32's SetThreadExecutionState on Linux under Mono (mapped by the dllmap in
   App.config). There is no power management to tell here: it keeps the state it is given and
   returns the previous one, as the Windows call does. */
static unsigned int execution_state = 0x80000000u;

unsigned int SetThreadExecutionState(unsigned int flags)
{
    unsigned int previous = execution_state;
    execution_state = flags;
    return previous;
}
