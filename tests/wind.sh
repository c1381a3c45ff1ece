#!/usr/bin/env bash
# The wind job as a user runs it: the example must print each line below.
cd "$(dirname "$0")/.." || exit 1
out=$(dotnet run 2>&1)
for line in '^0\.25 s: \(([1-8](\.[0-9]+)?|9), 0\.5\)$' '^0\.75 s:$' '^5\.00 s: \([0-9.]+, 0\.5\)$' '^6\.00 s:$'; do
  grep -Eq "$line" <<<"$out" || { echo "missing: $line"; echo "0 passed, 1 failed"; exit 1; }
done
echo "1 passed, 0 failed"
