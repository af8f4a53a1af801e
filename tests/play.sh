#!/usr/bin/env bash
# End-to-end: builds the game and plays one whole game of it in a pseudo-terminal.
set -u
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q > /dev/null || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }
out=$({ printf 'abc\n0\n26\n'; seq 1 25; printf 'x'; } | timeout 30 script -qec src/bin/Debug/net10.0/GuessTheNumberGame /dev/null 2>&1)
count() { grep -c "$1" <<< "$out"; }
n=$(grep -o 'Hai indovinato il numero in [0-9]* tentativi' <<< "$out" | grep -o '[0-9][0-9]*')
if [[ -n $n ]] && (($(count 'Inserisci un numero valido.') == 1 && $(count 'più piccolo') == 1
    && $(count 'più grande') == n - 2 && $(count 'Grazie per aver giocato.') == 1)); then
    passed=1 failed=0
else
    echo "$out"
    passed=0 failed=1
fi
# Input that ends before the number is guessed ends the game instead of asking forever.
timeout 10 src/bin/Debug/net10.0/GuessTheNumberGame <<< 'abc' > /dev/null 2>&1
rc=$?
if ((rc == 0)); then passed=$((passed + 1)); else echo "end of input: exit $rc"; failed=$((failed + 1)); fi
echo "$passed passed, $failed failed"
((failed == 0))
